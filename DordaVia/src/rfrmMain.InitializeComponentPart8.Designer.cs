using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Mail;
using System.Security;
using System.Security.Cryptography;
using System.Reflection;
using System.Resources;
using System.Dynamic;
using System.ServiceProcess;
using System.Media;
using System.Net.Sockets;
using DevExpress.XtraCharts;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Painters;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraCharts.Designer;


using MailBee;
using MailBee.Mime;
using MailBee.SmtpMail;
using MailBee.ImapMail;
using MailBee.Global;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;

namespace DordaVia
{
    public partial class rfrmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Sets layout, appearance and event wiring for the schedule toolbar and the in-flight
        /// page. Every control it touches must already be constructed, or the first property access
        /// throws. In the status icon columns, "OK" shows image 0, "Missing" shows image 1, and
        /// null shows no icon.
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rfrmMain));
            this.dtUpcoming.Properties.EditFormat.FormatString = "D";
            this.dtUpcoming.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtUpcoming.Properties.Mask.EditMask = "D";
            this.dtUpcoming.Size = new System.Drawing.Size(196, 22);
            this.dtUpcoming.TabIndex = 2;
            this.dtUpcoming.EditValueChanged += new System.EventHandler(this.dtUpcoming_EditValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(70, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Date";
            // 
            // panelControl9
            // 
            this.panelControl9.BackgroundImage = global::DordaVia.Properties.Resources.CarbonFibreLight;
            this.panelControl9.Controls.Add(this.btnExpandAll);
            this.panelControl9.Controls.Add(this.btnCollapseAll);
            this.panelControl9.Controls.Add(this.btnScheduleRefresh);
            this.panelControl9.Controls.Add(this.cmbClient);
            this.panelControl9.Controls.Add(this.lblClient);
            this.panelControl9.Controls.Add(this.btnScheduleResync);
            this.panelControl9.Controls.Add(this.btnSchedulePrint);
            this.panelControl9.Controls.Add(this.btnScheduleAdd);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl9.Location = new System.Drawing.Point(0, 0);
            this.panelControl9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl9.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(1066, 38);
            this.panelControl9.TabIndex = 16;
            this.panelControl9.Text = "panelControl9";
            // 
            // btnExpandAll
            // 
            this.btnExpandAll.Image = global::DordaVia.Properties.Resources.Down16;
            this.btnExpandAll.Location = new System.Drawing.Point(361, 5);
            this.btnExpandAll.Name = "btnExpandAll";
            this.btnExpandAll.Size = new System.Drawing.Size(88, 26);
            this.btnExpandAll.TabIndex = 14;
            this.btnExpandAll.Text = "Expand All";
            this.btnExpandAll.Click += new System.EventHandler(this.btnExpandAll_Click);
            // 
            // btnCollapseAll
            // 
            this.btnCollapseAll.Enabled = false;
            this.btnCollapseAll.Image = global::DordaVia.Properties.Resources.Up16;
            this.btnCollapseAll.Location = new System.Drawing.Point(267, 5);
            this.btnCollapseAll.Name = "btnCollapseAll";
            this.btnCollapseAll.Size = new System.Drawing.Size(88, 26);
            this.btnCollapseAll.TabIndex = 14;
            this.btnCollapseAll.Text = "Collapse All";
            this.btnCollapseAll.Click += new System.EventHandler(this.btnCollapseAll_Click);
            // 
            // btnScheduleRefresh
            // 
            this.btnScheduleRefresh.Image = global::DordaVia.Properties.Resources.refresh16;
            this.btnScheduleRefresh.Location = new System.Drawing.Point(5, 5);
            this.btnScheduleRefresh.Name = "btnScheduleRefresh";
            this.btnScheduleRefresh.Size = new System.Drawing.Size(88, 26);
            this.btnScheduleRefresh.TabIndex = 14;
            this.btnScheduleRefresh.Text = "Refresh";
            this.btnScheduleRefresh.Click += new System.EventHandler(this.btnScheduleRefresh_Click);
            // 
            // cmbClient
            // 
            this.cmbClient.Location = new System.Drawing.Point(486, 9);
            this.cmbClient.Name = "cmbClient";
            this.cmbClient.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbClient.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbClient.Size = new System.Drawing.Size(273, 20);
            this.cmbClient.TabIndex = 15;
            this.cmbClient.SelectedIndexChanged += new System.EventHandler(this.cmbClient_SelectedIndexChanged);
            this.cmbClient.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cmbClient_EditValueChanging);
            // 
            // lblClient
            // 
            this.lblClient.Location = new System.Drawing.Point(453, 12);
            this.lblClient.Name = "lblClient";
            this.lblClient.Size = new System.Drawing.Size(27, 13);
            this.lblClient.TabIndex = 13;
            this.lblClient.Text = "Client";
            // 
            // btnScheduleResync
            // 
            this.btnScheduleResync.Image = global::DordaVia.Properties.Resources.AircraftType16;
            this.btnScheduleResync.Location = new System.Drawing.Point(99, 5);
            this.btnScheduleResync.Name = "btnScheduleResync";
            this.btnScheduleResync.Size = new System.Drawing.Size(149, 26);
            this.btnScheduleResync.TabIndex = 14;
            this.btnScheduleResync.Text = "Resync Fleet Times";
            this.btnScheduleResync.Click += new System.EventHandler(this.btnScheduleResync_Click);
            // 
            // btnSchedulePrint
            // 
            this.btnSchedulePrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchedulePrint.Image = global::DordaVia.Properties.Resources.Print16;
            this.btnSchedulePrint.Location = new System.Drawing.Point(987, 5);
            this.btnSchedulePrint.Name = "btnSchedulePrint";
            this.btnSchedulePrint.Size = new System.Drawing.Size(73, 26);
            this.btnSchedulePrint.TabIndex = 14;
            this.btnSchedulePrint.Text = "Print All";
            this.btnSchedulePrint.Click += new System.EventHandler(this.btnSchedulePrint_Click);
            // 
            // btnScheduleAdd
            // 
            this.btnScheduleAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnScheduleAdd.Image = global::DordaVia.Properties.Resources.AllAircraft16;
            this.btnScheduleAdd.Location = new System.Drawing.Point(927, 5);
            this.btnScheduleAdd.Name = "btnScheduleAdd";
            this.btnScheduleAdd.Size = new System.Drawing.Size(54, 26);
            this.btnScheduleAdd.TabIndex = 14;
            this.btnScheduleAdd.Text = "Add";
            this.btnScheduleAdd.Click += new System.EventHandler(this.btnScheduleAdd_Click);
            // 
            // tpgFlightFollowing
            // 
            this.tpgFlightFollowing.Controls.Add(this.splitContainerControl1);
            this.tpgFlightFollowing.Controls.Add(this.panelControl11);
            this.tpgFlightFollowing.ImageIndex = 1;
            this.tpgFlightFollowing.Name = "tpgFlightFollowing";
            this.tpgFlightFollowing.Size = new System.Drawing.Size(1066, 411);
            this.tpgFlightFollowing.Text = "In Flight";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 39);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.tabFlightFollowing);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.tabImminentFlights);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1066, 372);
            this.splitContainerControl1.SplitterPosition = 278;
            this.splitContainerControl1.TabIndex = 18;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // tabFlightFollowing
            // 
            this.tabFlightFollowing.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tabFlightFollowing.Appearance.Options.UseBackColor = true;
            this.tabFlightFollowing.AppearancePage.Header.BackColor = System.Drawing.Color.Green;
            this.tabFlightFollowing.AppearancePage.Header.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.tabFlightFollowing.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabFlightFollowing.AppearancePage.Header.ForeColor = System.Drawing.Color.White;
            this.tabFlightFollowing.AppearancePage.Header.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tabFlightFollowing.AppearancePage.Header.Options.UseBackColor = true;
            this.tabFlightFollowing.AppearancePage.Header.Options.UseFont = true;
            this.tabFlightFollowing.AppearancePage.Header.Options.UseForeColor = true;
            this.tabFlightFollowing.AppearancePage.Header.Options.UseTextOptions = true;
            this.tabFlightFollowing.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tabFlightFollowing.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.Green;
            this.tabFlightFollowing.AppearancePage.HeaderActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.tabFlightFollowing.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.tabFlightFollowing.AppearancePage.HeaderHotTracked.BackColor = System.Drawing.Color.Green;
            this.tabFlightFollowing.AppearancePage.HeaderHotTracked.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.tabFlightFollowing.AppearancePage.HeaderHotTracked.Options.UseBackColor = true;
            this.tabFlightFollowing.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabFlightFollowing.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabFlightFollowing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFlightFollowing.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabFlightFollowing.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
            this.tabFlightFollowing.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Vertical;
            this.tabFlightFollowing.Location = new System.Drawing.Point(0, 0);
            this.tabFlightFollowing.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.tabFlightFollowing.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabFlightFollowing.Name = "tabFlightFollowing";
            this.tabFlightFollowing.SelectedTabPage = this.tpgActiveFlights;
            this.tabFlightFollowing.Size = new System.Drawing.Size(1062, 274);
            this.tabFlightFollowing.TabIndex = 14;
            this.tabFlightFollowing.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpgActiveFlights});
            this.tabFlightFollowing.Text = "xtraTabControl1";
            // 
            // tpgActiveFlights
            // 
            this.tpgActiveFlights.Controls.Add(this.grdFlightFollowing);
            this.tpgActiveFlights.Name = "tpgActiveFlights";
            this.tpgActiveFlights.Size = new System.Drawing.Size(1039, 274);
            this.tpgActiveFlights.Text = "ACTIVE FLIGHTS";
            // 
            // grdFlightFollowing
            // 
            this.grdFlightFollowing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFlightFollowing.EmbeddedNavigator.Name = "";
            this.grdFlightFollowing.Location = new System.Drawing.Point(0, 0);
            this.grdFlightFollowing.MainView = this.gvFlightFollowing;
            this.grdFlightFollowing.Name = "grdFlightFollowing";
            this.grdFlightFollowing.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repBtnFFViewSchedule,
            this.repositoryItemPictureEdit1,
            this.repCmbFFStatusIcon,
            this.repositoryItemImageEdit1,
            this.repChkFFRadioCall,
            this.repBtnFFMap});
            this.grdFlightFollowing.Size = new System.Drawing.Size(1039, 274);
            this.grdFlightFollowing.TabIndex = 12;
            this.grdFlightFollowing.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFlightFollowing});
            // 
            // gvFlightFollowing
            // 
            this.gvFlightFollowing.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvFlightFollowing.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvFlightFollowing.Appearance.Empty.Options.UseBackColor = true;
            this.gvFlightFollowing.Appearance.Empty.Options.UseImage = true;
            this.gvFlightFollowing.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvFlightFollowing.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvFlightFollowing.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvFlightFollowing.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvFlightFollowing.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvFlightFollowing.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvFlightFollowing.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvFlightFollowing.Appearance.OddRow.Options.UseBackColor = true;
            this.gvFlightFollowing.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvFlightFollowing.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvFlightFollowing.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvFlightFollowing.Appearance.Row.Options.UseBackColor = true;
            this.gvFlightFollowing.Appearance.RowSeparator.BackColor = System.Drawing.Color.Gray;
            this.gvFlightFollowing.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
            this.gvFlightFollowing.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvFlightFollowing.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvFlightFollowing.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvFlightFollowing.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvFlightFollowing.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvFlightFollowing.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvFlightFollowing.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvFlightFollowing.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvFlightFollowing.Appearance.TopNewRow.Options.UseFont = true;
            this.gvFlightFollowing.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvFlightFollowing.ChildGridLevelName = "gvSchedules";
            this.gvFlightFollowing.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcFFClientGroup,
            this.gcFFAircraft,
            this.gcFFCycle,
            this.gcFFPlannedDeparture,
            this.gcFFBlockStartStatus,
            this.gcFFTakeoffStatus,
            this.gcFFOrigin,
            this.gcFFDestination,
            this.gcFFWaypoint,
            this.gcFFViewSchedule,
            this.gcFFViewMap,
            this.gcFFRadioCall,
            this.gcFFStatus});
            this.gvFlightFollowing.GridControl = this.grdFlightFollowing;
            this.gvFlightFollowing.Name = "gvFlightFollowing";
            this.gvFlightFollowing.OptionsDetail.ShowDetailTabs = false;
            this.gvFlightFollowing.OptionsView.ShowAutoFilterRow = true;
            this.gvFlightFollowing.OptionsView.ShowGroupPanel = false;
            this.gvFlightFollowing.RowHeight = 32;
            this.gvFlightFollowing.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcFFClientGroup, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvFlightFollowing.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvFlightFollowing_RowStyle);
            // 
            // gcFFClientGroup
            // 
            this.gcFFClientGroup.Caption = "Client Group";
            this.gcFFClientGroup.FieldName = "ClientGroup";
            this.gcFFClientGroup.Name = "gcFFClientGroup";
            this.gcFFClientGroup.OptionsColumn.AllowEdit = false;
            this.gcFFClientGroup.OptionsColumn.AllowFocus = false;
            this.gcFFClientGroup.OptionsColumn.ReadOnly = true;
            this.gcFFClientGroup.Visible = true;
            this.gcFFClientGroup.VisibleIndex = 0;
            this.gcFFClientGroup.Width = 81;
            // 
            // gcFFAircraft
            // 
            this.gcFFAircraft.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcFFAircraft.AppearanceCell.Options.UseFont = true;
            this.gcFFAircraft.Caption = "Aircraft";
            this.gcFFAircraft.FieldName = "DisplayRegistration";
            this.gcFFAircraft.Name = "gcFFAircraft";
            this.gcFFAircraft.OptionsColumn.AllowEdit = false;
            this.gcFFAircraft.OptionsColumn.AllowFocus = false;
            this.gcFFAircraft.OptionsColumn.ReadOnly = true;
            this.gcFFAircraft.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gcFFAircraft.Visible = true;
            this.gcFFAircraft.VisibleIndex = 1;
            this.gcFFAircraft.Width = 77;
            // 
            // gcFFCycle
            // 
            this.gcFFCycle.Caption = "Cycle";
            this.gcFFCycle.FieldName = "CycleNumber";
            this.gcFFCycle.Name = "gcFFCycle";
            this.gcFFCycle.OptionsColumn.AllowEdit = false;
            this.gcFFCycle.OptionsColumn.AllowFocus = false;
            this.gcFFCycle.OptionsColumn.FixedWidth = true;
            this.gcFFCycle.OptionsColumn.ReadOnly = true;
            this.gcFFCycle.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gcFFCycle.Visible = true;
            this.gcFFCycle.VisibleIndex = 2;
            this.gcFFCycle.Width = 50;
            // 
            // gcFFPlannedDeparture
            // 
            this.gcFFPlannedDeparture.Caption = "Planned Departure";
            this.gcFFPlannedDeparture.FieldName = "PlannedDepartureTimeStr";
            this.gcFFPlannedDeparture.Name = "gcFFPlannedDeparture";
            this.gcFFPlannedDeparture.OptionsColumn.AllowEdit = false;
            this.gcFFPlannedDeparture.OptionsColumn.ReadOnly = true;
            this.gcFFPlannedDeparture.Visible = true;
            this.gcFFPlannedDeparture.VisibleIndex = 3;
            this.gcFFPlannedDeparture.Width = 61;
            // 
            // gcFFBlockStartStatus
            // 
            this.gcFFBlockStartStatus.AppearanceCell.Options.UseTextOptions = true;
            this.gcFFBlockStartStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcFFBlockStartStatus.Caption = "Blocks Off";
            this.gcFFBlockStartStatus.ColumnEdit = this.repCmbFFStatusIcon;
            this.gcFFBlockStartStatus.FieldName = "BlockStartStatus";
            this.gcFFBlockStartStatus.Name = "gcFFBlockStartStatus";
            this.gcFFBlockStartStatus.OptionsColumn.AllowEdit = false;
            this.gcFFBlockStartStatus.OptionsColumn.ReadOnly = true;
            this.gcFFBlockStartStatus.ToolTip = "Shows the status of block start times received.";
            this.gcFFBlockStartStatus.Visible = true;
            this.gcFFBlockStartStatus.VisibleIndex = 4;
            this.gcFFBlockStartStatus.Width = 61;
            // 
            // repCmbFFStatusIcon
            // 
            this.repCmbFFStatusIcon.AutoHeight = false;
            this.repCmbFFStatusIcon.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbFFStatusIcon.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "OK", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "Missing", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", null, -1)});
            this.repCmbFFStatusIcon.LargeImages = this.imlFFStatusIcon;
            this.repCmbFFStatusIcon.Name = "repCmbFFStatusIcon";
            this.repCmbFFStatusIcon.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.repCmbFFStatusIcon.SmallImages = this.imlFFStatusIcon;
            // 
            // imlFFStatusIcon
            // 
            this.imlFFStatusIcon.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlFFStatusIcon.ImageStream")));
            this.imlFFStatusIcon.TransparentColor = System.Drawing.Color.Transparent;
            this.imlFFStatusIcon.Images.SetKeyName(0, "OK1.ico");
            this.imlFFStatusIcon.Images.SetKeyName(1, "MissingTimes.ico");
            // 
            // gcFFTakeoffStatus
            // 
            this.gcFFTakeoffStatus.AppearanceCell.Options.UseTextOptions = true;
            this.gcFFTakeoffStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcFFTakeoffStatus.Caption = "Takeoff";
            this.gcFFTakeoffStatus.ColumnEdit = this.repCmbFFStatusIcon;
            this.gcFFTakeoffStatus.FieldName = "TakeoffStatus";
            this.gcFFTakeoffStatus.Name = "gcFFTakeoffStatus";
            this.gcFFTakeoffStatus.OptionsColumn.AllowEdit = false;
            this.gcFFTakeoffStatus.OptionsColumn.ReadOnly = true;
            this.gcFFTakeoffStatus.ToolTip = "Shows the status of takeoff times received.";
            this.gcFFTakeoffStatus.Visible = true;
            this.gcFFTakeoffStatus.VisibleIndex = 5;
            this.gcFFTakeoffStatus.Width = 58;
            // 
            // gcFFOrigin
            // 
            this.gcFFOrigin.Caption = "Origin";
            this.gcFFOrigin.FieldName = "Origin";
            this.gcFFOrigin.Name = "gcFFOrigin";
            this.gcFFOrigin.OptionsColumn.AllowEdit = false;
            this.gcFFOrigin.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gcFFOrigin.OptionsColumn.ReadOnly = true;
            this.gcFFOrigin.Visible = true;
            this.gcFFOrigin.VisibleIndex = 6;
            this.gcFFOrigin.Width = 118;
            // 
            // gcFFDestination
            // 
            this.gcFFDestination.Caption = "Destination";
            this.gcFFDestination.FieldName = "Destination";
            this.gcFFDestination.Name = "gcFFDestination";
            this.gcFFDestination.OptionsColumn.AllowEdit = false;
            this.gcFFDestination.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gcFFDestination.OptionsColumn.ReadOnly = true;
            this.gcFFDestination.Visible = true;
            this.gcFFDestination.VisibleIndex = 7;
            this.gcFFDestination.Width = 108;
            // 
            // gcFFWaypoint
            // 
            this.gcFFWaypoint.AppearanceCell.Options.UseTextOptions = true;
            this.gcFFWaypoint.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcFFWaypoint.AppearanceHeader.Options.UseTextOptions = true;
            this.gcFFWaypoint.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcFFWaypoint.Caption = "WP";
            this.gcFFWaypoint.FieldName = "WaypointCount";
            this.gcFFWaypoint.MinWidth = 35;
            this.gcFFWaypoint.Name = "gcFFWaypoint";
            this.gcFFWaypoint.OptionsColumn.AllowEdit = false;
            this.gcFFWaypoint.OptionsColumn.AllowFocus = false;
            this.gcFFWaypoint.OptionsColumn.FixedWidth = true;
            this.gcFFWaypoint.OptionsColumn.ReadOnly = true;
            this.gcFFWaypoint.Visible = true;
            this.gcFFWaypoint.VisibleIndex = 9;
            this.gcFFWaypoint.Width = 35;
            // 
            // gcFFViewSchedule
            // 
            this.gcFFViewSchedule.ColumnEdit = this.repBtnFFViewSchedule;
            this.gcFFViewSchedule.Name = "gcFFViewSchedule";
            this.gcFFViewSchedule.OptionsColumn.AllowMove = false;
            this.gcFFViewSchedule.OptionsColumn.FixedWidth = true;
            this.gcFFViewSchedule.OptionsColumn.ReadOnly = true;
            this.gcFFViewSchedule.OptionsColumn.ShowCaption = false;
            this.gcFFViewSchedule.ToolTip = "View planned schedule";
            this.gcFFViewSchedule.Visible = true;
            this.gcFFViewSchedule.VisibleIndex = 8;
            this.gcFFViewSchedule.Width = 49;
            // 
            // repBtnFFViewSchedule
            // 
            this.repBtnFFViewSchedule.AutoHeight = false;
            this.repBtnFFViewSchedule.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Search32)});
            this.repBtnFFViewSchedule.Name = "repBtnFFViewSchedule";
            this.repBtnFFViewSchedule.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repBtnFFViewSchedule.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnFFViewSchedule_ButtonClick);
            // 
            // gcFFViewMap
            // 
            this.gcFFViewMap.Caption = "Map";
            this.gcFFViewMap.ColumnEdit = this.repBtnFFMap;
            this.gcFFViewMap.Name = "gcFFViewMap";
            this.gcFFViewMap.OptionsColumn.FixedWidth = true;
            this.gcFFViewMap.OptionsColumn.ReadOnly = true;
            this.gcFFViewMap.Visible = true;
            this.gcFFViewMap.VisibleIndex = 10;
            this.gcFFViewMap.Width = 47;
            // 
            // repBtnFFMap
            // 
            this.repBtnFFMap.AutoHeight = false;
            this.repBtnFFMap.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Maps2)});
            this.repBtnFFMap.Name = "repBtnFFMap";
            this.repBtnFFMap.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repBtnFFMap.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnFFMap_ButtonClick);
            // 
            // gcFFRadioCall
            // 
            this.gcFFRadioCall.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcFFRadioCall.Caption = "Radio";
            this.gcFFRadioCall.FieldName = "RadioCallDue";
            this.gcFFRadioCall.Name = "gcFFRadioCall";
            this.gcFFRadioCall.OptionsColumn.FixedWidth = true;
            this.gcFFRadioCall.OptionsColumn.ReadOnly = true;
            this.gcFFRadioCall.Visible = true;
            this.gcFFRadioCall.VisibleIndex = 11;
            this.gcFFRadioCall.Width = 47;
            // 
            // gcFFStatus
            // 
            this.gcFFStatus.Caption = "Status Summary";
            this.gcFFStatus.FieldName = "StatusSummary";
            this.gcFFStatus.Name = "gcFFStatus";
            this.gcFFStatus.OptionsColumn.AllowEdit = false;
            this.gcFFStatus.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcFFStatus.OptionsColumn.ReadOnly = true;
            this.gcFFStatus.Visible = true;
            this.gcFFStatus.VisibleIndex = 12;
            this.gcFFStatus.Width = 226;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Images = this.imlFFStatusIcon;
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // repChkFFRadioCall
            // 
            this.repChkFFRadioCall.AutoHeight = false;
            this.repChkFFRadioCall.Caption = "";
            this.repChkFFRadioCall.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style14;
            this.repChkFFRadioCall.Name = "repChkFFRadioCall";
            this.repChkFFRadioCall.PictureChecked = global::DordaVia.Properties.Resources.RadioCall32;
            // 
            // tabImminentFlights
            // 
            this.tabImminentFlights.AppearancePage.Header.BackColor = System.Drawing.Color.Navy;
            this.tabImminentFlights.AppearancePage.Header.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.tabImminentFlights.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabImminentFlights.AppearancePage.Header.ForeColor = System.Drawing.Color.White;
            this.tabImminentFlights.AppearancePage.Header.Options.UseBackColor = true;
            this.tabImminentFlights.AppearancePage.Header.Options.UseFont = true;
            this.tabImminentFlights.AppearancePage.Header.Options.UseForeColor = true;
            this.tabImminentFlights.AppearancePage.Header.Options.UseTextOptions = true;
            this.tabImminentFlights.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tabImminentFlights.AppearancePage.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tabImminentFlights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabImminentFlights.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabImminentFlights.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.Always;
            this.tabImminentFlights.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
            this.tabImminentFlights.Location = new System.Drawing.Point(0, 0);
            this.tabImminentFlights.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.tabImminentFlights.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabImminentFlights.Name = "tabImminentFlights";
            this.tabImminentFlights.SelectedTabPage = this.tpgImminentFlights;
            this.tabImminentFlights.Size = new System.Drawing.Size(1062, 84);
            this.tabImminentFlights.TabIndex = 14;
            this.tabImminentFlights.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpgImminentFlights});
            this.tabImminentFlights.Text = "xtraTabControl2";
            // 
            // tpgImminentFlights
            // 
            this.tpgImminentFlights.Controls.Add(this.grdFlightFollowingInactive);
            this.tpgImminentFlights.Name = "tpgImminentFlights";
            this.tpgImminentFlights.Size = new System.Drawing.Size(1037, 80);
            this.tpgImminentFlights.Text = "PLANNED FLIGHTS";
            // 
            // grdFlightFollowingInactive
            // 
            this.grdFlightFollowingInactive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFlightFollowingInactive.EmbeddedNavigator.Name = "";
            this.grdFlightFollowingInactive.Location = new System.Drawing.Point(0, 0);
            this.grdFlightFollowingInactive.MainView = this.gvFlightFollowingInactive;
            this.grdFlightFollowingInactive.Name = "grdFlightFollowingInactive";
            this.grdFlightFollowingInactive.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repBtnFFPViewSchedule,
            this.repCmbFFPStatusIcon});
            this.grdFlightFollowingInactive.Size = new System.Drawing.Size(1037, 80);
            this.grdFlightFollowingInactive.TabIndex = 13;
            this.grdFlightFollowingInactive.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFlightFollowingInactive});
            // 
            // gvFlightFollowingInactive
            // 
            this.gvFlightFollowingInactive.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvFlightFollowingInactive.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvFlightFollowingInactive.Appearance.Empty.Image = global::DordaVia.Properties.Resources.CarbonFibreLight;
            this.gvFlightFollowingInactive.Appearance.Empty.Options.UseBackColor = true;
            this.gvFlightFollowingInactive.Appearance.Empty.Options.UseImage = true;
            this.gvFlightFollowingInactive.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvFlightFollowingInactive.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvFlightFollowingInactive.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvFlightFollowingInactive.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvFlightFollowingInactive.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvFlightFollowingInactive.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvFlightFollowingInactive.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvFlightFollowingInactive.Appearance.OddRow.Options.UseBackColor = true;
            this.gvFlightFollowingInactive.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvFlightFollowingInactive.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvFlightFollowingInactive.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvFlightFollowingInactive.Appearance.Row.Options.UseBackColor = true;
            this.gvFlightFollowingInactive.Appearance.RowSeparator.BackColor = System.Drawing.Color.Gray;
            this.gvFlightFollowingInactive.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
            this.gvFlightFollowingInactive.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvFlightFollowingInactive.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvFlightFollowingInactive.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvFlightFollowingInactive.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvFlightFollowingInactive.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvFlightFollowingInactive.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvFlightFollowingInactive.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvFlightFollowingInactive.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvFlightFollowingInactive.Appearance.TopNewRow.Options.UseFont = true;
            this.gvFlightFollowingInactive.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvFlightFollowingInactive.ChildGridLevelName = "gvSchedules";
            this.gvFlightFollowingInactive.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcFFPClientGroup,
            this.gcFFPAircraft,
            this.gcFFPCycle,
            this.gcFFPPlannedDeparture,
            this.gcFFTimeToDeparture,
            this.gcFFPOrigin,
            this.gcFFPDestination,
            this.gcFFPWaypoint,
            this.gcFFPViewSchedule,
            this.gcFFPStatusSummary});
            this.gvFlightFollowingInactive.GridControl = this.grdFlightFollowingInactive;
            this.gvFlightFollowingInactive.Name = "gvFlightFollowingInactive";
            this.gvFlightFollowingInactive.OptionsDetail.ShowDetailTabs = false;
            this.gvFlightFollowingInactive.OptionsView.ShowAutoFilterRow = true;
            this.gvFlightFollowingInactive.OptionsView.ShowGroupPanel = false;
            this.gvFlightFollowingInactive.RowHeight = 32;
            this.gvFlightFollowingInactive.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcFFPClientGroup, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gcFFPClientGroup
            // 
            this.gcFFPClientGroup.Caption = "Client Group";
            this.gcFFPClientGroup.FieldName = "ClientGroup";
            this.gcFFPClientGroup.Name = "gcFFPClientGroup";
            this.gcFFPClientGroup.OptionsColumn.AllowEdit = false;
            this.gcFFPClientGroup.OptionsColumn.AllowFocus = false;
            this.gcFFPClientGroup.OptionsColumn.ReadOnly = true;
            this.gcFFPClientGroup.Visible = true;
            this.gcFFPClientGroup.VisibleIndex = 0;
            this.gcFFPClientGroup.Width = 105;
            // 
            // gcFFPAircraft
            // 
            this.gcFFPAircraft.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcFFPAircraft.AppearanceCell.Options.UseFont = true;
            this.gcFFPAircraft.Caption = "Aircraft";
            this.gcFFPAircraft.FieldName = "DisplayRegistration";
            this.gcFFPAircraft.Name = "gcFFPAircraft";
            this.gcFFPAircraft.OptionsColumn.AllowEdit = false;
            this.gcFFPAircraft.OptionsColumn.AllowFocus = false;
            this.gcFFPAircraft.OptionsColumn.ReadOnly = true;
            this.gcFFPAircraft.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gcFFPAircraft.Visible = true;
            this.gcFFPAircraft.VisibleIndex = 1;
            this.gcFFPAircraft.Width = 87;
            // 
            // gcFFPCycle
            // 
            this.gcFFPCycle.Caption = "Cycle";
            this.gcFFPCycle.FieldName = "CycleNumber";
            this.gcFFPCycle.Name = "gcFFPCycle";
            this.gcFFPCycle.OptionsColumn.AllowEdit = false;
            this.gcFFPCycle.OptionsColumn.AllowFocus = false;
            this.gcFFPCycle.OptionsColumn.FixedWidth = true;
            this.gcFFPCycle.OptionsColumn.ReadOnly = true;
            this.gcFFPCycle.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gcFFPCycle.Visible = true;
            this.gcFFPCycle.VisibleIndex = 2;
            this.gcFFPCycle.Width = 50;
            // 
            // gcFFPPlannedDeparture
            // 
            this.gcFFPPlannedDeparture.Caption = "Planned Departure";
            this.gcFFPPlannedDeparture.FieldName = "PlannedDepartureTimeStr";
            this.gcFFPPlannedDeparture.Name = "gcFFPPlannedDeparture";
            this.gcFFPPlannedDeparture.OptionsColumn.AllowEdit = false;
            this.gcFFPPlannedDeparture.OptionsColumn.ReadOnly = true;
            this.gcFFPPlannedDeparture.ToolTip = "Shows the planned departure time.";
            this.gcFFPPlannedDeparture.Visible = true;
            this.gcFFPPlannedDeparture.VisibleIndex = 3;
            this.gcFFPPlannedDeparture.Width = 39;
            // 
            // gcFFTimeToDeparture
            // 
            this.gcFFTimeToDeparture.Caption = "Time To Departure";
            this.gcFFTimeToDeparture.FieldName = "TimeToDeparture";
            this.gcFFTimeToDeparture.Name = "gcFFTimeToDeparture";
            this.gcFFTimeToDeparture.OptionsColumn.AllowEdit = false;
            this.gcFFTimeToDeparture.OptionsColumn.ReadOnly = true;
            this.gcFFTimeToDeparture.ToolTip = "Shows the time remaining to planned departure (if available).";
            this.gcFFTimeToDeparture.Visible = true;
            this.gcFFTimeToDeparture.VisibleIndex = 4;
            this.gcFFTimeToDeparture.Width = 39;
            // 
            // gcFFPOrigin
            // 
            this.gcFFPOrigin.Caption = "Origin";
            this.gcFFPOrigin.FieldName = "Origin";
            this.gcFFPOrigin.Name = "gcFFPOrigin";
            this.gcFFPOrigin.OptionsColumn.AllowEdit = false;
            this.gcFFPOrigin.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gcFFPOrigin.OptionsColumn.ReadOnly = true;
            this.gcFFPOrigin.Visible = true;
            this.gcFFPOrigin.VisibleIndex = 5;
            this.gcFFPOrigin.Width = 161;
            // 
            // gcFFPDestination
            // 
            this.gcFFPDestination.Caption = "Destination";
            this.gcFFPDestination.FieldName = "Destination";
            this.gcFFPDestination.Name = "gcFFPDestination";
            this.gcFFPDestination.OptionsColumn.AllowEdit = false;
            this.gcFFPDestination.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gcFFPDestination.OptionsColumn.ReadOnly = true;
            this.gcFFPDestination.Visible = true;
            this.gcFFPDestination.VisibleIndex = 6;
            this.gcFFPDestination.Width = 151;
            // 
            // gcFFPWaypoint
            // 
            this.gcFFPWaypoint.AppearanceCell.Options.UseTextOptions = true;
            this.gcFFPWaypoint.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcFFPWaypoint.AppearanceHeader.Options.UseTextOptions = true;
            this.gcFFPWaypoint.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcFFPWaypoint.Caption = "WP";
            this.gcFFPWaypoint.FieldName = "WaypointCount";
            this.gcFFPWaypoint.MinWidth = 35;
            this.gcFFPWaypoint.Name = "gcFFPWaypoint";
            this.gcFFPWaypoint.OptionsColumn.AllowEdit = false;
            this.gcFFPWaypoint.OptionsColumn.AllowFocus = false;
            this.gcFFPWaypoint.OptionsColumn.FixedWidth = true;
            this.gcFFPWaypoint.OptionsColumn.ReadOnly = true;
            this.gcFFPWaypoint.Visible = true;
            this.gcFFPWaypoint.VisibleIndex = 7;
            this.gcFFPWaypoint.Width = 35;
            // 
            // gcFFPViewSchedule
            // 
            this.gcFFPViewSchedule.ColumnEdit = this.repBtnFFPViewSchedule;
            this.gcFFPViewSchedule.Name = "gcFFPViewSchedule";
            this.gcFFPViewSchedule.OptionsColumn.AllowMove = false;
            this.gcFFPViewSchedule.OptionsColumn.FixedWidth = true;
            this.gcFFPViewSchedule.OptionsColumn.ReadOnly = true;
            this.gcFFPViewSchedule.OptionsColumn.ShowCaption = false;
            this.gcFFPViewSchedule.ToolTip = "View planned schedule";
            this.gcFFPViewSchedule.Visible = true;
            this.gcFFPViewSchedule.VisibleIndex = 8;
            this.gcFFPViewSchedule.Width = 49;
            // 
            // repBtnFFPViewSchedule
            // 
            this.repBtnFFPViewSchedule.AutoHeight = false;
            this.repBtnFFPViewSchedule.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Schedule)});
            this.repBtnFFPViewSchedule.Name = "repBtnFFPViewSchedule";
            this.repBtnFFPViewSchedule.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repBtnFFPViewSchedule.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnFFViewScheduleInactive_ButtonClick);
            // 
            // gcFFPStatusSummary
            // 
            this.gcFFPStatusSummary.Caption = "Status Summary";
            this.gcFFPStatusSummary.FieldName = "StatusSummary";
            this.gcFFPStatusSummary.Name = "gcFFPStatusSummary";
            this.gcFFPStatusSummary.OptionsColumn.AllowEdit = false;
            this.gcFFPStatusSummary.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcFFPStatusSummary.OptionsColumn.ReadOnly = true;
            this.gcFFPStatusSummary.Visible = true;
            this.gcFFPStatusSummary.VisibleIndex = 9;
            this.gcFFPStatusSummary.Width = 283;
            // 
            // repCmbFFPStatusIcon
            // 
            this.repCmbFFPStatusIcon.AutoHeight = false;
            this.repCmbFFPStatusIcon.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbFFPStatusIcon.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("No flight times recorded.", "NNN", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Manual time only.", "NNY", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Automatic time only.", "NYN", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Automatic and Manual times.", "NYY", 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Planned time only.", "YNN", 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Planned and Manual times.", "YNY", 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Planned and Automatic times.", "YYN", 6),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("All times recorded.", "YYY", 7)});
            this.repCmbFFPStatusIcon.LargeImages = this.imlFFStatusIcon;
            this.repCmbFFPStatusIcon.Name = "repCmbFFPStatusIcon";
            this.repCmbFFPStatusIcon.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.repCmbFFPStatusIcon.SmallImages = this.imlFFStatusIcon;
            // 
            // panelControl11
            // 
            this.panelControl11.BackgroundImage = global::DordaVia.Properties.Resources.CarbonFibreLight;
            this.panelControl11.Controls.Add(this.pctHidden);
            this.panelControl11.Controls.Add(this.txtRadioCallDue);
            this.panelControl11.Controls.Add(this.btnFFNext);
            this.panelControl11.Controls.Add(this.btnFFPrev);
            this.panelControl11.Controls.Add(this.dtFF);
            this.panelControl11.Controls.Add(this.label5);
            this.panelControl11.Controls.Add(this.label4);
            this.panelControl11.Controls.Add(this.btnFFRefresh);
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl11.Location = new System.Drawing.Point(0, 0);
            this.panelControl11.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl11.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(1066, 39);
            this.panelControl11.TabIndex = 17;
            this.panelControl11.Text = "panelControl11";
            // 
            // pctHidden
            // 
            this.pctHidden.EditValue = global::DordaVia.Properties.Resources.alert32;
            this.pctHidden.Location = new System.Drawing.Point(465, 3);
            this.pctHidden.Name = "pctHidden";
            this.pctHidden.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pctHidden.Properties.Appearance.Options.UseBackColor = true;
            this.pctHidden.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pctHidden.Size = new System.Drawing.Size(34, 34);
            this.pctHidden.TabIndex = 22;
            this.pctHidden.ToolTip = "Some aircraft may not be visible in the Active Flights section as they have insuf" +
                "ficient license level for this function.";
            this.pctHidden.Visible = false;
            // 
            // txtRadioCallDue
            // 
            this.txtRadioCallDue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRadioCallDue.EditValue = "OVERDUE 28 min";
            this.txtRadioCallDue.Location = new System.Drawing.Point(901, 7);
            this.txtRadioCallDue.Name = "txtRadioCallDue";
            this.txtRadioCallDue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRadioCallDue.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtRadioCallDue.Properties.Appearance.Options.UseFont = true;
            this.txtRadioCallDue.Properties.Appearance.Options.UseForeColor = true;
            this.txtRadioCallDue.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRadioCallDue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtRadioCallDue.Properties.ReadOnly = true;
            this.txtRadioCallDue.Size = new System.Drawing.Size(159, 26);
            this.txtRadioCallDue.TabIndex = 21;
            // 
            // btnFFNext
            // 
            this.btnFFNext.Image = global::DordaVia.Properties.Resources.Next;
            this.btnFFNext.ImageAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnFFNext.Location = new System.Drawing.Point(401, 7);
            this.btnFFNext.Name = "btnFFNext";
            this.btnFFNext.Size = new System.Drawing.Size(58, 26);
            this.btnFFNext.TabIndex = 19;
            this.btnFFNext.Text = "Next";
            this.btnFFNext.Click += new System.EventHandler(this.btnFFNext_Click);
            // 
            // btnFFPrev
            // 
            this.btnFFPrev.Image = global::DordaVia.Properties.Resources.Prev;
            this.btnFFPrev.Location = new System.Drawing.Point(99, 7);
            this.btnFFPrev.Name = "btnFFPrev";
            this.btnFFPrev.Size = new System.Drawing.Size(58, 26);
            this.btnFFPrev.TabIndex = 20;
            this.btnFFPrev.Text = "Prev";
            this.btnFFPrev.Click += new System.EventHandler(this.btnFFPrev_Click);
            // 
            // dtFF
            // 
            this.dtFF.EditValue = null;
            this.dtFF.Location = new System.Drawing.Point(199, 9);
            this.dtFF.Name = "dtFF";
            this.dtFF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Calendar)});
            this.dtFF.Properties.DisplayFormat.FormatString = "D";
            this.dtFF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtFF.Properties.EditFormat.FormatString = "D";
            this.dtFF.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtFF.Properties.Mask.EditMask = "D";
            this.dtFF.Size = new System.Drawing.Size(196, 22);
            this.dtFF.TabIndex = 18;
            this.dtFF.EditValueChanged += new System.EventHandler(this.dtFF_EditValueChanged);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(815, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Next Radio Call";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(163, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Date";
            // 
            // btnFFRefresh
            // 
            this.btnFFRefresh.Image = global::DordaVia.Properties.Resources.refresh16;
            this.btnFFRefresh.Location = new System.Drawing.Point(5, 7);
            this.btnFFRefresh.Name = "btnFFRefresh";
            this.btnFFRefresh.Size = new System.Drawing.Size(88, 26);
            this.btnFFRefresh.TabIndex = 16;
            this.btnFFRefresh.Text = "Refresh";
            this.btnFFRefresh.Click += new System.EventHandler(this.btnFFRefresh_Click);
            // 
            // tpgPostFlight
            // 
            this.tpgPostFlight.Controls.Add(this.tabCompleted);
            this.tpgPostFlight.Controls.Add(this.panelControl12);
        }

        #endregion
    }
}
