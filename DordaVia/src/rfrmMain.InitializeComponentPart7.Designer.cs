using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace DordaVia
{
    public partial class rfrmMain: RibbonForm
    {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rfrmMain));
            SuperToolTip sttActivity = new SuperToolTip();
            SuperToolTip sttLicense = new SuperToolTip();
            SuperToolTip sttAirtime = new SuperToolTip();
            SuperToolTip sttSchedules = new SuperToolTip();
            //
            // lblAlertTop
            //
            this.pnlAlertTop.Visible = false;
            this.pnlAlertTop.DoubleClick += new EventHandler(this.pnlAlertTop_DoubleClick);
            this.lblAlertTop.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, 0);
            this.lblAlertTop.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lblAlertTop.Appearance.Options.UseFont = true;
            this.lblAlertTop.Appearance.Options.UseForeColor = true;
            this.lblAlertTop.Location = new System.Drawing.Point(3, 3);
            this.lblAlertTop.Name = "lblAlertTop";
            this.lblAlertTop.Size = new System.Drawing.Size(1761, 18);
            this.lblAlertTop.TabIndex = 7;
            this.lblAlertTop.Text = resources.GetString("lblAlertTop.Text");
            this.lblAlertTop.DoubleClick += new EventHandler(this.lblAlertTop_DoubleClick);
            // 
            // pnlAlertBottom
            // 
            this.pnlAlertBottom.BackColor = System.Drawing.Color.Red;
            this.pnlAlertBottom.Controls.Add(this.lblAlertBottom);
            this.pnlAlertBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAlertBottom.Location = new System.Drawing.Point(0, 615);
            this.pnlAlertBottom.Name = "pnlAlertBottom";
            this.pnlAlertBottom.Size = new System.Drawing.Size(1075, 25);
            this.pnlAlertBottom.TabIndex = 11;
            this.pnlAlertBottom.Visible = false;
            this.pnlAlertBottom.DoubleClick += new System.EventHandler(this.pnlAlertBottom_DoubleClick);
            // 
            // lblAlertBottom
            // 
            this.lblAlertBottom.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, 0);
            this.lblAlertBottom.Appearance.ForeColor = System.Drawing.Color.Yellow;
            this.lblAlertBottom.Appearance.Options.UseFont = true;
            this.lblAlertBottom.Appearance.Options.UseForeColor = true;
            this.lblAlertBottom.Location = new System.Drawing.Point(3, 3);
            this.lblAlertBottom.Name = "lblAlertBottom";
            this.lblAlertBottom.Size = new System.Drawing.Size(1761, 18);
            this.lblAlertBottom.TabIndex = 7;
            this.lblAlertBottom.Text = resources.GetString("lblAlertBottom.Text");
            this.lblAlertBottom.DoubleClick += new System.EventHandler(this.lblAlertBottom_DoubleClick);
            // 
            // tmAlert
            // 
            this.tmAlert.Interval = 250;
            this.tmAlert.Tick += new System.EventHandler(this.tmAlert_Tick);
            // 
            // tmClock
            // 
            this.tmClock.Interval = 1000;
            this.tmClock.Tick += new System.EventHandler(this.tmClock_Tick);
            // 
            // tmRefresh
            // 
            this.tmRefresh.Tick += new EventHandler(this.tmRefresh_Tick);
            // 
            mnuPopup.ItemLinks.Add(btnInfo);
            mnuPopup.ItemLinks.Add(btnTrackShip,      true);
            mnuPopup.ItemLinks.Add(btnTrack);
            mnuPopup.ItemLinks.Add(btnSchedule,       true);
            mnuPopup.ItemLinks.Add(btnManifest);
            mnuPopup.ItemLinks.Add(btnContractStart,  true);
            mnuPopup.ItemLinks.Add(btnMessages);
            mnuPopup.ItemLinks.Add(btnAircraftSubscriptions);  
            mnuPopup.ItemLinks.Add(btnAircraftWatch);  
            mnuPopup.ItemLinks.Add(btnPoll);            
            mnuPopup.ItemLinks.Add(btnConfigure);
            mnuPopup.ItemLinks.Add(btnTroubleshoot,  true);
            mnuPopup.MenuCaption = "Aircraft Options";
            mnuPopup.Name = "mnuPopup";
            mnuPopup.Ribbon = this.rbMain;
            mnuPopup.ShowCaption = true;
            // 
            // tabMain
            // 
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.tabMain.HeaderButtons = DevExpress.XtraTab.TabButtons.None;
            this.tabMain.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.Always;
            this.tabMain.Location = new System.Drawing.Point(0, 174);
            this.tabMain.Name = "tabMain";
            this.tabMain.PaintStyleName = "Skin";
            this.tabMain.SelectedTabPage = this.tpgFleet;
            this.tabMain.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
            this.tabMain.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tabMain.ShowToolTips = DevExpress.Utils.DefaultBoolean.True;
            this.tabMain.Size = new System.Drawing.Size(1075, 441);
            this.tabMain.TabIndex = 18;
            this.tabMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[]
            {
                this.tpgDashboard,
                this.tpgFleet,
                this.tpgSchedules,
                this.tpgFlightFollowing,
                this.tpgPostFlight,
                this.tpgMap,
                this.tpgWarning
            });
            this.tabMain.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabMain_SelectedPageChanged);
            // 
            // tpgFleet
            // 
            this.tpgFleet.Controls.Add(this.clientPanel);
            this.tpgFleet.Controls.Add(this.spltMessages);
            this.tpgFleet.Controls.Add(this.pnlMessages);
            this.tpgFleet.Name = "tpgFleet";
            this.tpgFleet.Size = new System.Drawing.Size(1066, 411);
            this.tpgFleet.Text = "Fleet Status";
            // 
            // spltMessages
            // 
            this.spltMessages.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.spltMessages.Location = new System.Drawing.Point(0, 273);
            this.spltMessages.Name = "spltMessages";
            this.spltMessages.Size = new System.Drawing.Size(1066, 6);
            this.spltMessages.TabIndex = 17;
            this.spltMessages.TabStop = false;
            // 
            // pnlMessages
            // 
            this.pnlMessages.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMessages.Controls.Add(this.txtMessages);
            this.pnlMessages.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMessages.Location = new System.Drawing.Point(0, 279);
            this.pnlMessages.Name = "pnlMessages";
            this.pnlMessages.Size = new System.Drawing.Size(1066, 132);
            this.pnlMessages.TabIndex = 16;
            this.pnlMessages.Text = "panelControl7";
            // 
            // txtMessages
            // 
            this.txtMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMessages.Location = new System.Drawing.Point(0, 0);
            this.txtMessages.Name = "txtMessages";
            this.txtMessages.Properties.Appearance.BackColor = System.Drawing.Color.Ivory;
            this.txtMessages.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMessages.Properties.Appearance.Options.UseBackColor = true;
            this.txtMessages.Properties.Appearance.Options.UseFont = true;
            this.txtMessages.Size = new System.Drawing.Size(1066, 132);
            this.txtMessages.TabIndex = 0;
            // 
            // tpgDashboard
            // 
            this.tpgDashboard.Appearance.Header.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tpgDashboard.BackgroundImage = Properties.Resources.CarbonFibre;
            this.tpgDashboard.Controls.Add(this.pnlDashboard);
            this.tpgDashboard.Name = "tpgDashboard";
            this.tpgDashboard.Size = new System.Drawing.Size(1066, 411);
            this.tpgDashboard.Text = "Dashboard";
            // 
            // pnlDashboard
            // 
            this.pnlDashboard.BackgroundImage = Properties.Resources.CarbonFibre2;
            this.pnlDashboard.Controls.Add(this.btnShowMap);
            this.pnlDashboard.Controls.Add(this.groupControl3);
            this.pnlDashboard.Controls.Add(this.groupControl4);
            this.pnlDashboard.Controls.Add(this.groupControl2);
            this.pnlDashboard.Controls.Add(this.groupControl1);
            this.pnlDashboard.Controls.Add(this.pctDashMap);
            this.pnlDashboard.Dock = DockStyle.Fill;
            this.pnlDashboard.Location = new System.Drawing.Point(0, 0);
            this.pnlDashboard.Name = "pnlDashboard";
            this.pnlDashboard.Size = new System.Drawing.Size(1066, 411);
            this.pnlDashboard.TabIndex = 0;
            // 
            // btnShowMap
            // 
            this.btnShowMap.Location = new System.Drawing.Point(573, 136);
            this.btnShowMap.Name = "btnShowMap";
            this.btnShowMap.Size = new System.Drawing.Size(86, 23);
            this.btnShowMap.TabIndex = 4;
            this.btnShowMap.Text = "Show Map";
            this.btnShowMap.Click += new System.EventHandler(this.btnShowMap_Click);
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.groupControl3.Controls.Add(this.txtResult);
            this.groupControl3.Controls.Add(this.buttonEdit2);
            this.groupControl3.Controls.Add(this.buttonEdit1);
            this.groupControl3.Controls.Add(this.labelControl21);
            this.groupControl3.Controls.Add(this.labelControl20);
            this.groupControl3.Location = new System.Drawing.Point(573, 7);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(487, 123);
            this.groupControl3.TabIndex = 3;
            this.groupControl3.Text = "Quick Locate";
            // 
            // txtResult
            // 
            this.txtResult.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.txtResult.Location = new System.Drawing.Point(13, 60);
            this.txtResult.Name = "txtResult";
            this.txtResult.Size = new System.Drawing.Size(461, 49);
            this.txtResult.TabIndex = 4;
            // 
            // buttonEdit2
            // 
            this.buttonEdit2.Location = new System.Drawing.Point(284, 27);
            this.buttonEdit2.Name = "buttonEdit2";
            this.buttonEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.btnSearch)});
            this.buttonEdit2.Size = new System.Drawing.Size(111, 27);
            this.buttonEdit2.TabIndex = 2;
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.Location = new System.Drawing.Point(87, 27);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.btnSearch)});
            this.buttonEdit1.Size = new System.Drawing.Size(111, 27);
            this.buttonEdit1.TabIndex = 2;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(11, 33);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(59, 13);
            this.labelControl21.TabIndex = 1;
            this.labelControl21.Text = "Find Aircraft";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(229, 33);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(49, 13);
            this.labelControl20.TabIndex = 1;
            this.labelControl20.Text = "Find Flight";
            // 
            // groupControl4
            // 
            this.groupControl4.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left)));
            this.groupControl4.Controls.Add(this.grdDatastream);
            this.groupControl4.Location = new System.Drawing.Point(355, 7);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(212, 397);
            this.groupControl4.TabIndex = 3;
            this.groupControl4.Text = "Datastream Activity";
            // 
            // grdDatastream
            // 
            this.grdDatastream.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right))));
            this.grdDatastream.Location = new System.Drawing.Point(6, 24);
            this.grdDatastream.MainView = this.gvDatastream;
            this.grdDatastream.Name = "grdDatastream";
            this.grdDatastream.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkActive});
            this.grdDatastream.Size = new System.Drawing.Size(201, 368);
            this.grdDatastream.TabIndex = 0;
            this.grdDatastream.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDatastream});
            this.grdDatastream.EmbeddedNavigator.Name = "";
            // 
            // gvDatastream
            // 
            this.gvDatastream.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSource,
            this.gcTSLR,
            this.gcActive});
            this.gvDatastream.GridControl = this.grdDatastream;
            this.gvDatastream.Name = "gvDatastream";
            this.gvDatastream.OptionsView.ShowGroupPanel = false;
            this.gvDatastream.OptionsView.ShowIndicator = false;
            // 
            // gcSource
            // 
            this.gcSource.Caption = "Source";
            this.gcSource.FieldName = "Source";
            this.gcSource.Name = "gcSource";
            this.gcSource.OptionsColumn.AllowEdit = false;
            this.gcSource.OptionsColumn.AllowFocus = false;
            this.gcSource.OptionsColumn.ReadOnly = true;
            this.gcSource.Visible = true;
            this.gcSource.VisibleIndex = 0;
            this.gcSource.Width = 153;
            // 
            // gcTSLR
            // 
            this.gcTSLR.AppearanceCell.Options.UseTextOptions = true;
            this.gcTSLR.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTSLR.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTSLR.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTSLR.Caption = "TSLR";
            this.gcTSLR.FieldName = "TSLR";
            this.gcTSLR.Name = "gcTSLR";
            this.gcTSLR.Visible = true;
            this.gcTSLR.VisibleIndex = 1;
            // 
            // gcActive
            // 
            this.gcActive.Caption = "Active";
            this.gcActive.ColumnEdit = this.chkActive;
            this.gcActive.FieldName = "Active";
            this.gcActive.Name = "gcActive";
            this.gcActive.OptionsColumn.AllowEdit = false;
            this.gcActive.OptionsColumn.AllowFocus = false;
            this.gcActive.OptionsColumn.ReadOnly = true;
            this.gcActive.Visible = true;
            this.gcActive.VisibleIndex = 2;
            this.gcActive.Width = 44;
            // 
            // chkActive
            // 
            this.chkActive.AutoHeight = false;
            this.chkActive.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style16;
            this.chkActive.Name = "chkActive";
            this.chkActive.PictureChecked = global::DordaVia.Properties.Resources.GreenLight16;
            this.chkActive.PictureUnchecked = global::DordaVia.Properties.Resources.Red_Light16;
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left)));
            this.groupControl2.Controls.Add(this.grdLocation);
            this.groupControl2.Location = new System.Drawing.Point(7, 230);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(342, 174);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "Current Location";
            // 
            // grdLocation
            // 
            this.grdLocation.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right))));
            this.grdLocation.Location = new System.Drawing.Point(6, 24);
            this.grdLocation.MainView = this.gvLocation;
            this.grdLocation.Name = "grdLocation";
            this.grdLocation.Size = new System.Drawing.Size(331, 145);
            this.grdLocation.TabIndex = 0;
            this.grdLocation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLocation});
            this.grdLocation.EmbeddedNavigator.Name = "";
            // 
            // gvLocation
            // 
            this.gvLocation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcAircraft,
            this.gcDashCallsign,
            this.gcCountry});
            this.gvLocation.GridControl = this.grdLocation;
            this.gvLocation.Name = "gvLocation";
            this.gvLocation.OptionsView.ShowGroupPanel = false;
            this.gvLocation.OptionsView.ShowIndicator = false;
            // 
            // gcAircraft
            // 
            this.gcAircraft.Caption = "Aircraft";
            this.gcAircraft.FieldName = "Registration";
            this.gcAircraft.Name = "gcAircraft";
            this.gcAircraft.OptionsColumn.AllowEdit = false;
            this.gcAircraft.OptionsColumn.AllowFocus = false;
            this.gcAircraft.OptionsColumn.ReadOnly = true;
            this.gcAircraft.Visible = true;
            this.gcAircraft.VisibleIndex = 0;
            // 
            // gcDashCallsign
            // 
            this.gcDashCallsign.Caption = "Callsign";
            this.gcDashCallsign.FieldName = "Callsign";
            this.gcDashCallsign.Name = "gcDashCallsign";
            this.gcDashCallsign.OptionsColumn.AllowEdit = false;
            this.gcDashCallsign.OptionsColumn.AllowFocus = false;
            this.gcDashCallsign.OptionsColumn.ReadOnly = true;
            this.gcDashCallsign.Visible = true;
            this.gcDashCallsign.VisibleIndex = 1;
            // 
            // gcCountry
            // 
            this.gcCountry.Caption = "Country";
            this.gcCountry.FieldName = "Country";
            this.gcCountry.Name = "gcCountry";
            this.gcCountry.OptionsColumn.AllowEdit = false;
            this.gcCountry.OptionsColumn.AllowFocus = false;
            this.gcCountry.OptionsColumn.ReadOnly = true;
            this.gcCountry.Visible = true;
            this.gcCountry.VisibleIndex = 2;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnJumpActivity);
            this.groupControl1.Controls.Add(this.btnJumpLicense);
            this.groupControl1.Controls.Add(this.btnJumpAirtime);
            this.groupControl1.Controls.Add(this.btnJumpSchedules);
            this.groupControl1.Controls.Add(this.lblScheduled);
            this.groupControl1.Controls.Add(this.labelControl19);
            this.groupControl1.Controls.Add(this.lblAirtime);
            this.groupControl1.Controls.Add(this.lblLicensed);
            this.groupControl1.Controls.Add(this.labelControl18);
            this.groupControl1.Controls.Add(this.lblActive);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.pgbScheduled);
            this.groupControl1.Controls.Add(this.pgbAirtime);
            this.groupControl1.Controls.Add(this.pgbLicensed);
            this.groupControl1.Controls.Add(this.pgbActive);
            this.groupControl1.Location = new System.Drawing.Point(7, 7);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(342, 211);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Fleet Overview";
            // 
            // btnJumpActivity
            // 
            this.btnJumpActivity.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnJumpActivity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnJumpActivity.EditValue = global::DordaVia.Properties.Resources.IndigoTrack;
            this.btnJumpActivity.Location = new System.Drawing.Point(296, 23);
            this.btnJumpActivity.Name = "btnJumpActivity";
            this.btnJumpActivity.Properties.AllowFocused = false;
            this.btnJumpActivity.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnJumpActivity.Properties.Appearance.Options.UseBackColor = true;
            this.btnJumpActivity.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnJumpActivity.Size = new System.Drawing.Size(36, 38);
            ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
            toolTipTitleItem1.Text = "Fleet Activity";
            ToolTipItem toolTipItem1 = new ToolTipItem();
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "See which aircraft are active in your fleet.";
            sttActivity.Items.Add(toolTipTitleItem1);
            sttActivity.Items.Add(toolTipItem1);
            this.btnJumpActivity.SuperTip = sttActivity;
            this.btnJumpActivity.TabIndex = 2;
            this.btnJumpActivity.Click += new System.EventHandler(this.btnJumpActivity_Click);
            // 
            // btnJumpLicense
            // 
            this.btnJumpLicense.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnJumpLicense.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnJumpLicense.EditValue = global::DordaVia.Properties.Resources.ActivateLicense32;
            this.btnJumpLicense.Location = new System.Drawing.Point(296, 71);
            this.btnJumpLicense.Name = "btnJumpLicense";
            this.btnJumpLicense.Properties.AllowFocused = false;
            this.btnJumpLicense.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnJumpLicense.Properties.Appearance.Options.UseBackColor = true;
            this.btnJumpLicense.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnJumpLicense.Size = new System.Drawing.Size(36, 38);
            ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
            toolTipTitleItem2.Text = "Aircraft License";
            ToolTipItem toolTipItem2 = new ToolTipItem();
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "View the license status of your fleet.";
            sttLicense.Items.Add(toolTipTitleItem2);
            sttLicense.Items.Add(toolTipItem2);
            this.btnJumpLicense.SuperTip = sttLicense;
            this.btnJumpLicense.TabIndex = 2;
            this.btnJumpLicense.Click += new System.EventHandler(this.btnJumpLicense_Click);
            // 
            // btnJumpAirtime
            // 
            this.btnJumpAirtime.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnJumpAirtime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnJumpAirtime.EditValue = global::DordaVia.Properties.Resources.ActivateAirtime32;
            this.btnJumpAirtime.Location = new System.Drawing.Point(296, 119);
            this.btnJumpAirtime.Name = "btnJumpAirtime";
            this.btnJumpAirtime.Properties.AllowFocused = false;
            this.btnJumpAirtime.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnJumpAirtime.Properties.Appearance.Options.UseBackColor = true;
            this.btnJumpAirtime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnJumpAirtime.Size = new System.Drawing.Size(36, 38);
            ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
            toolTipTitleItem3.Text = "Airtime Remaining";
            ToolTipItem toolTipItem3 = new ToolTipItem();
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "View the current airtime status, as well as the usage over the last 30 days.";
            sttAirtime.Items.Add(toolTipTitleItem3);
            sttAirtime.Items.Add(toolTipItem3);
            this.btnJumpAirtime.SuperTip = sttAirtime;
            this.btnJumpAirtime.TabIndex = 2;
            this.btnJumpAirtime.Click += new System.EventHandler(this.btnJumpAirtime_Click);
            // 
            // btnJumpSchedules
            // 
            this.btnJumpSchedules.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnJumpSchedules.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnJumpSchedules.EditValue = global::DordaVia.Properties.Resources.Schedule;
            this.btnJumpSchedules.Location = new System.Drawing.Point(296, 167);
            this.btnJumpSchedules.Name = "btnJumpSchedules";
            this.btnJumpSchedules.Properties.AllowFocused = false;
            this.btnJumpSchedules.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnJumpSchedules.Properties.Appearance.Options.UseBackColor = true;
            this.btnJumpSchedules.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnJumpSchedules.Size = new System.Drawing.Size(36, 38);
            ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
            toolTipTitleItem4.Text = "Scheduled Flights";
            ToolTipItem toolTipItem4 = new ToolTipItem();
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "View or edit the flight schedules for all aircraft in the fleet.";
            sttSchedules.Items.Add(toolTipTitleItem4);
            sttSchedules.Items.Add(toolTipItem4);
            this.btnJumpSchedules.SuperTip = sttSchedules;
            this.btnJumpSchedules.TabIndex = 2;
            this.btnJumpSchedules.Click += new System.EventHandler(this.btnJumpSchedules_Click);
            // 
            // lblScheduled
            // 
            this.lblScheduled.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblScheduled.Appearance.Options.UseTextOptions = true;
            this.lblScheduled.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblScheduled.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblScheduled.Location = new System.Drawing.Point(250, 177);
            this.lblScheduled.Name = "lblScheduled";
            this.lblScheduled.Size = new System.Drawing.Size(40, 13);
            this.lblScheduled.TabIndex = 1;
            this.lblScheduled.Text = "5/10";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(5, 177);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(83, 13);
            this.labelControl19.TabIndex = 1;
            this.labelControl19.Text = "Scheduled Flights";
            // 
            // lblAirtime
            // 
            this.lblAirtime.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblAirtime.Appearance.Options.UseTextOptions = true;
            this.lblAirtime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblAirtime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAirtime.Location = new System.Drawing.Point(250, 129);
            this.lblAirtime.Name = "lblAirtime";
            this.lblAirtime.Size = new System.Drawing.Size(40, 13);
            this.lblAirtime.TabIndex = 1;
            this.lblAirtime.Text = "5/10";
            // 
            // lblLicensed
            // 
            this.lblLicensed.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblLicensed.Appearance.Options.UseTextOptions = true;
            this.lblLicensed.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLicensed.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLicensed.Location = new System.Drawing.Point(250, 81);
            this.lblLicensed.Name = "lblLicensed";
            this.lblLicensed.Size = new System.Drawing.Size(40, 13);
            this.lblLicensed.TabIndex = 1;
            this.lblLicensed.Text = "5/10";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(5, 129);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(85, 13);
            this.labelControl18.TabIndex = 1;
            this.labelControl18.Text = "Airtime Remaining";
            // 
            // lblActive
            // 
            this.lblActive.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblActive.Appearance.Options.UseTextOptions = true;
            this.lblActive.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblActive.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblActive.Location = new System.Drawing.Point(250, 33);
            this.lblActive.Name = "lblActive";
            this.lblActive.Size = new System.Drawing.Size(40, 13);
            this.lblActive.TabIndex = 1;
            this.lblActive.Text = "5/10";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(5, 81);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(69, 13);
            this.labelControl17.TabIndex = 1;
            this.labelControl17.Text = "License Status";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(5, 33);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(76, 13);
            this.labelControl16.TabIndex = 1;
            this.labelControl16.Text = "Current Activity";
            // 
            // pgbScheduled
            // 
            this.pgbScheduled.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pgbScheduled.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pgbScheduled.EditValue = 5;
            this.pgbScheduled.Location = new System.Drawing.Point(99, 171);
            this.pgbScheduled.Name = "pgbScheduled";
            this.pgbScheduled.Properties.Appearance.BackColor = System.Drawing.Color.Red;
            this.pgbScheduled.Properties.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pgbScheduled.Properties.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pgbScheduled.Properties.Appearance.Options.UseBackColor = true;
            this.pgbScheduled.Properties.EndColor = System.Drawing.Color.Lime;
            this.pgbScheduled.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pgbScheduled.Properties.LookAndFeel.UseWindowsXPTheme = true;
            this.pgbScheduled.Properties.Maximum = 10;
            this.pgbScheduled.Properties.PercentView = false;
            this.pgbScheduled.Properties.StartColor = System.Drawing.Color.LightGray;
            this.pgbScheduled.Properties.Step = 1;
            this.pgbScheduled.Size = new System.Drawing.Size(142, 23);
            this.pgbScheduled.TabIndex = 0;
            // 
            // pgbAirtime
            // 
            this.pgbAirtime.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pgbAirtime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pgbAirtime.EditValue = 5;
            this.pgbAirtime.Location = new System.Drawing.Point(99, 123);
            this.pgbAirtime.Name = "pgbAirtime";
            this.pgbAirtime.Properties.Appearance.BackColor = System.Drawing.Color.Red;
            this.pgbAirtime.Properties.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pgbAirtime.Properties.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pgbAirtime.Properties.Appearance.Options.UseBackColor = true;
            this.pgbAirtime.Properties.EndColor = System.Drawing.Color.Lime;
            this.pgbAirtime.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pgbAirtime.Properties.LookAndFeel.UseWindowsXPTheme = true;
            this.pgbAirtime.Properties.Maximum = 10;
            this.pgbAirtime.Properties.PercentView = false;
            this.pgbAirtime.Properties.StartColor = System.Drawing.Color.LightGray;
            this.pgbAirtime.Properties.Step = 1;
            this.pgbAirtime.Size = new System.Drawing.Size(142, 23);
            this.pgbAirtime.TabIndex = 0;
            // 
            // pgbLicensed
            // 
            this.pgbLicensed.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pgbLicensed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pgbLicensed.EditValue = 5;
            this.pgbLicensed.Location = new System.Drawing.Point(99, 75);
            this.pgbLicensed.Name = "pgbLicensed";
            this.pgbLicensed.Properties.Appearance.BackColor = System.Drawing.Color.Red;
            this.pgbLicensed.Properties.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pgbLicensed.Properties.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pgbLicensed.Properties.Appearance.Options.UseBackColor = true;
            this.pgbLicensed.Properties.EndColor = System.Drawing.Color.Lime;
            this.pgbLicensed.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pgbLicensed.Properties.LookAndFeel.UseWindowsXPTheme = true;
            this.pgbLicensed.Properties.Maximum = 10;
            this.pgbLicensed.Properties.PercentView = false;
            this.pgbLicensed.Properties.StartColor = System.Drawing.Color.LightGray;
            this.pgbLicensed.Properties.Step = 1;
            this.pgbLicensed.Size = new System.Drawing.Size(142, 23);
            this.pgbLicensed.TabIndex = 0;
            // 
            // pgbActive
            // 
            this.pgbActive.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pgbActive.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pgbActive.EditValue = 5;
            this.pgbActive.Location = new System.Drawing.Point(99, 27);
            this.pgbActive.Name = "pgbActive";
            this.pgbActive.Properties.Appearance.BackColor = System.Drawing.Color.Red;
            this.pgbActive.Properties.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pgbActive.Properties.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pgbActive.Properties.Appearance.Options.UseBackColor = true;
            this.pgbActive.Properties.EndColor = System.Drawing.Color.Lime;
            this.pgbActive.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pgbActive.Properties.LookAndFeel.UseWindowsXPTheme = true;
            this.pgbActive.Properties.Maximum = 10;
            this.pgbActive.Properties.PercentView = false;
            this.pgbActive.Properties.StartColor = System.Drawing.Color.LightGray;
            this.pgbActive.Properties.Step = 1;
            this.pgbActive.Size = new System.Drawing.Size(142, 23);
            this.pgbActive.TabIndex = 0;
            // 
            // pctDashMap
            // 
            this.pctDashMap.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right))));
            this.pctDashMap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pctDashMap.Image = DordaVia.Properties.Resources.WorldMap;
            this.pctDashMap.Location = new System.Drawing.Point(573, 136);
            this.pctDashMap.Name = "pctDashMap";
            this.pctDashMap.Size = new System.Drawing.Size(720, 394);
            this.pctDashMap.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctDashMap.TabIndex = 0;
            this.pctDashMap.TabStop = false;
            this.pctDashMap.Visible = false;
            this.pctDashMap.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pctDashMap_MouseClick);
            // 
            // tpgSchedules
            // 
            this.tpgSchedules.Controls.Add(this.tabSchedules);
            this.tpgSchedules.Controls.Add(this.panelControl9);
            this.tpgSchedules.ImageIndex = 0;
            this.tpgSchedules.Name = "tpgSchedules";
            this.tpgSchedules.Size = new System.Drawing.Size(1066, 411);
            this.tpgSchedules.Text = "Pre-Flight";
            // 
            // tabSchedules
            // 
            this.tabSchedules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSchedules.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.tabSchedules.HeaderButtons = ((DevExpress.XtraTab.TabButtons)((DevExpress.XtraTab.TabButtons.Prev | DevExpress.XtraTab.TabButtons.Next)));
            this.tabSchedules.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.WhenNeeded;
            this.tabSchedules.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
            this.tabSchedules.Location = new System.Drawing.Point(0, 38);
            this.tabSchedules.Name = "tabSchedules";
            this.tabSchedules.SelectedTabPage = this.tpgCurrent;
            this.tabSchedules.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.True;
            this.tabSchedules.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tabSchedules.Size = new System.Drawing.Size(1066, 373);
            this.tabSchedules.TabIndex = 12;
            this.tabSchedules.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpgHistory,
            this.tpgCurrent,
            this.tpgUpcoming});
            this.tabSchedules.Text = "Today";
            this.tabSchedules.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabSchedules_SelectedPageChanged);
            // 
            // tpgCurrent
            // 
            this.tpgCurrent.Controls.Add(this.popArrivaltime);
            this.tpgCurrent.Controls.Add(this.popDepartureTime);
            this.tpgCurrent.Controls.Add(this.grdSchedules);
            this.tpgCurrent.Name = "tpgCurrent";
            this.tpgCurrent.Size = new System.Drawing.Size(1036, 364);
            this.tpgCurrent.Text = "Today";
            // 
            // tpgHistory
            // 
            this.tpgHistory.Controls.Add(this.grdHistorySchedules);
            this.tpgHistory.Controls.Add(this.panelControl8);
            this.tpgHistory.Name = "tpgHistory";
            this.tpgHistory.Size = new System.Drawing.Size(1036, 364);
            this.tpgHistory.Text = "History";
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.btnSchedHistNext);
            this.panelControl8.Controls.Add(this.btnSchedHistPrev);
            this.panelControl8.Controls.Add(this.dtHistory);
            this.panelControl8.Controls.Add(this.Date);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl8.Location = new System.Drawing.Point(0, 0);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(1036, 36);
            this.panelControl8.TabIndex = 0;
            this.panelControl8.Text = "panelControl8";
            // 
            // btnSchedHistNext
            // 
            this.btnSchedHistNext.Enabled = false;
            this.btnSchedHistNext.Image = DordaVia.Properties.Resources.Next;
            this.btnSchedHistNext.ImageAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnSchedHistNext.Location = new System.Drawing.Point(308, 6);
            this.btnSchedHistNext.Name = "btnSchedHistNext";
            this.btnSchedHistNext.Size = new System.Drawing.Size(58, 23);
            this.btnSchedHistNext.TabIndex = 3;
            this.btnSchedHistNext.Text = "Next";
            this.btnSchedHistNext.Click += new System.EventHandler(this.btnSchedHistNext_Click);
            // 
            // btnSchedHistPrev
            // 
            this.btnSchedHistPrev.Image = DordaVia.Properties.Resources.Prev;
            this.btnSchedHistPrev.Location = new System.Drawing.Point(6, 7);
            this.btnSchedHistPrev.Name = "btnSchedHistPrev";
            this.btnSchedHistPrev.Size = new System.Drawing.Size(58, 23);
            this.btnSchedHistPrev.TabIndex = 3;
            this.btnSchedHistPrev.Text = "Prev";
            this.btnSchedHistPrev.Click += new System.EventHandler(this.btnSchedHistPrev_Click);
            // 
            // dtHistory
            // 
            this.dtHistory.EditValue = null;
            this.dtHistory.Location = new System.Drawing.Point(106, 7);
            this.dtHistory.Name = "dtHistory";
            this.dtHistory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Calendar)});
            this.dtHistory.Properties.DisplayFormat.FormatString = "D";
            this.dtHistory.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtHistory.Properties.EditFormat.FormatString = "D";
            this.dtHistory.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtHistory.Properties.Mask.EditMask = "D";
            this.dtHistory.Size = new System.Drawing.Size(196, 22);
            this.dtHistory.TabIndex = 2;
            this.dtHistory.EditValueChanged += new System.EventHandler(this.dtHistory_EditValueChanged);
            // 
            // Date
            // 
            this.Date.AutoSize = true;
            this.Date.Location = new System.Drawing.Point(70, 11);
            this.Date.Name = "Date";
            this.Date.Size = new System.Drawing.Size(30, 13);
            this.Date.TabIndex = 0;
            this.Date.Text = "Date";
            // 
            // tpgUpcoming
            // 
            this.tpgUpcoming.Controls.Add(this.grdUpcomingSchedules);
            this.tpgUpcoming.Controls.Add(this.panelControl10);
            this.tpgUpcoming.Name = "tpgUpcoming";
            this.tpgUpcoming.Size = new System.Drawing.Size(1036, 364);
            this.tpgUpcoming.Text = "Future Dated";
            // 
            // panelControl10
            // 
            this.panelControl10.Controls.Add(this.btnSchedFutNext);
            this.panelControl10.Controls.Add(this.btnSchedFutPrev);
            this.panelControl10.Controls.Add(this.dtUpcoming);
            this.panelControl10.Controls.Add(this.label3);
            this.panelControl10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl10.Location = new System.Drawing.Point(0, 0);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(1036, 36);
            this.panelControl10.TabIndex = 12;
            this.panelControl10.Text = "panelControl10";
            // 
            // btnSchedFutNext
            // 
            this.btnSchedFutNext.Image = DordaVia.Properties.Resources.Next;
            this.btnSchedFutNext.ImageAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnSchedFutNext.Location = new System.Drawing.Point(308, 6);
            this.btnSchedFutNext.Name = "btnSchedFutNext";
            this.btnSchedFutNext.Size = new System.Drawing.Size(58, 23);
            this.btnSchedFutNext.TabIndex = 5;
            this.btnSchedFutNext.Text = "Next";
            this.btnSchedFutNext.Click += new System.EventHandler(this.btnSchedFutNext_Click);
            // 
            // btnSchedFutPrev
            // 
            this.btnSchedFutPrev.Enabled = false;
            this.btnSchedFutPrev.Image = DordaVia.Properties.Resources.Prev;
            this.btnSchedFutPrev.Location = new System.Drawing.Point(6, 7);
            this.btnSchedFutPrev.Name = "btnSchedFutPrev";
            this.btnSchedFutPrev.Size = new System.Drawing.Size(58, 23);
            this.btnSchedFutPrev.TabIndex = 4;
            this.btnSchedFutPrev.Text = "Prev";
            this.btnSchedFutPrev.Click += new System.EventHandler(this.btnSchedFutPrev_Click);
            // 
            // dtUpcoming
            // 
            this.dtUpcoming.EditValue = null;
            this.dtUpcoming.Location = new System.Drawing.Point(106, 7);
            this.dtUpcoming.Name = "dtUpcoming";
            this.dtUpcoming.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Calendar)});
            this.dtUpcoming.Properties.DisplayFormat.FormatString = "D";
            this.dtUpcoming.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        }
    }
}        
