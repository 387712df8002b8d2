/*
 * Shows airtime balances per satellite channel for one client, grouped on two tabs, with a grid of
 * per-aircraft balances for the RennoTec Iridium channel. Load fills the client picker, then calls
 * ShowSummary for the subscription's own client. Picking another client in the bar combo, or
 * pressing Refresh, calls ShowSummary again for the chosen client. ShowSummary resets every box,
 * counts the client's aircraft per channel from the subscription fleet, and enables each group
 * from the client's flags. It then fills the enabled groups from a cAirtimeStatus lookup, while
 * the two grid style handlers colour rows by each aircraft's RemainingBytes.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DordaVia
{
  public class frmAirtimeStatus : Form
  {
    private DevExpress.XtraBars.BarManager barManager1;
    private DevExpress.XtraBars.Bar bar2;
    private DevExpress.XtraBars.BarButtonItem btnClose;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.TextEdit txtGTActivated;
    private Label label17;
    private DevExpress.XtraEditors.TextEdit txtGTRecent;
    private Label label3;
    private DevExpress.XtraEditors.TextEdit txtGTInactive;
    private DevExpress.XtraEditors.TextEdit txtGTRemaining;
    private Label label1;
    private DevExpress.XtraBars.BarButtonItem btnRefresh;
    /// <summary>
    /// Holds the client name chosen in repCmbClient; that name is used as the key into
    /// cGeneralFunctions.Clients.
    /// </summary>
    private DevExpress.XtraBars.BarEditItem btnClient;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbClient;
    private DevExpress.XtraEditors.GroupControl gcNAL;
    private DevExpress.XtraEditors.GroupControl gcGlobalTrack;
    private Label label7;
    private DevExpress.XtraEditors.TextEdit txtNALRecent;
    private DevExpress.XtraEditors.TextEdit txtNALActivated;
    private DevExpress.XtraEditors.TextEdit txtNALInactive;
    private Label label6;
    private Label label4;
    private Label label5;
    private DevExpress.XtraEditors.TextEdit txtNALRemaining;
    private DevExpress.XtraGrid.GridControl grdNALAirtime;
    private DevExpress.XtraGrid.Views.Grid.GridView gvNALAirtime;
    private DevExpress.XtraGrid.Columns.GridColumn gcRegistration;
    private DevExpress.XtraGrid.Columns.GridColumn gcCallsign;
    private DevExpress.XtraGrid.Columns.GridColumn gcRemaining;
    private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repPrgNALRemaining;
    private Label lblNALExhausted;
    private DevExpress.XtraEditors.LabelControl lblGTExhausted;
    private DevExpress.XtraEditors.GroupControl gcGlobalComm;
    private DevExpress.XtraGrid.GridControl grdGCAirtime;
    private DevExpress.XtraGrid.Views.Grid.GridView gvGCAirtime;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    /// <summary>
    /// Draws each aircraft's RemainingBytes against a Maximum of 12000, so a value of 3000 fills a
    /// quarter of the bar.
    /// </summary>
    private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar prePrgGCRemaining;
    private Label lblGCExhausted;
    private Label label13;
    private DevExpress.XtraEditors.TextEdit txtGCRecent;
    private DevExpress.XtraEditors.TextEdit txtGCActivated;
    private DevExpress.XtraEditors.TextEdit txtGCInactive;
    private Label label14;
    private DevExpress.XtraEditors.TextEdit txtGCRemaining;
    private Label label15;
    private Label label16;
    /// <summary>
    /// Holds the RennoTec Iridium aircraft of the client currently shown; ShowSummary replaces it
    /// on every call and binds it to grdGCAirtime.
    /// </summary>
    private cAircrafts _rennotecIridiumFleet = new cAircrafts();
    private DevExpress.XtraEditors.GroupControl gcApex;
    private DevExpress.XtraEditors.LabelControl lblApexExhausted;
    private Label label8;
    private DevExpress.XtraEditors.TextEdit txtApexActivated;
    private Label label9;
    private Label label10;
    private DevExpress.XtraEditors.TextEdit txtApexRecent;
    private DevExpress.XtraEditors.TextEdit txtApexRemaining;
    private Label label11;
    private DevExpress.XtraEditors.TextEdit txtApexInactive;
    private Label label18;
    private DevExpress.XtraEditors.TextEdit txtApexUnits;
    private Label label19;
    private DevExpress.XtraEditors.TextEdit txtGTUnits;
    private Label label2;
    private TabControl tabControl1;
    private TabPage tabPage1;
    private TabPage tabPage2;

    /// <summary>
    /// InitializeComponent must run first, because the DPI scaling mode is applied to the controls
    /// it builds.
    /// </summary>
    public frmAirtimeStatus()
    {
      InitializeComponent();
      InitializeLanguage();
      AutoScaleMode = AutoScaleMode.Dpi;
    }

    private void InitializeLanguage()
    {
    }

    /// <summary>
    /// Disposing the components container also releases the bar manager that was created inside it.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAirtimeStatus));
      barManager1 = new DevExpress.XtraBars.BarManager(components);
      bar2 = new DevExpress.XtraBars.Bar();
      btnClose = new DevExpress.XtraBars.BarButtonItem();
      btnRefresh = new DevExpress.XtraBars.BarButtonItem();
      btnClient = new DevExpress.XtraBars.BarEditItem();
      repCmbClient = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
      barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      txtGTActivated = new DevExpress.XtraEditors.TextEdit();
      label17 = new System.Windows.Forms.Label();
      label1 = new System.Windows.Forms.Label();
      txtGTInactive = new DevExpress.XtraEditors.TextEdit();
      label2 = new System.Windows.Forms.Label();
      txtGTRemaining = new DevExpress.XtraEditors.TextEdit();
      label3 = new System.Windows.Forms.Label();
      txtGTRecent = new DevExpress.XtraEditors.TextEdit();
      gcGlobalTrack = new DevExpress.XtraEditors.GroupControl();
      lblGTExhausted = new DevExpress.XtraEditors.LabelControl();
      label19 = new System.Windows.Forms.Label();
      txtGTUnits = new DevExpress.XtraEditors.TextEdit();
      gcNAL = new DevExpress.XtraEditors.GroupControl();
      grdNALAirtime = new DevExpress.XtraGrid.GridControl();
      gvNALAirtime = new DevExpress.XtraGrid.Views.Grid.GridView();
      gcRegistration = new DevExpress.XtraGrid.Columns.GridColumn();
      gcCallsign = new DevExpress.XtraGrid.Columns.GridColumn();
      gcRemaining = new DevExpress.XtraGrid.Columns.GridColumn();
      repPrgNALRemaining = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
      lblNALExhausted = new System.Windows.Forms.Label();
      label7 = new System.Windows.Forms.Label();
      txtNALRecent = new DevExpress.XtraEditors.TextEdit();
      txtNALActivated = new DevExpress.XtraEditors.TextEdit();
      txtNALInactive = new DevExpress.XtraEditors.TextEdit();
      label5 = new System.Windows.Forms.Label();
      txtNALRemaining = new DevExpress.XtraEditors.TextEdit();
      label6 = new System.Windows.Forms.Label();
      label4 = new System.Windows.Forms.Label();
      gcApex = new DevExpress.XtraEditors.GroupControl();
      lblApexExhausted = new DevExpress.XtraEditors.LabelControl();
      label18 = new System.Windows.Forms.Label();
      label8 = new System.Windows.Forms.Label();
      txtApexUnits = new DevExpress.XtraEditors.TextEdit();
      txtApexActivated = new DevExpress.XtraEditors.TextEdit();
      label9 = new System.Windows.Forms.Label();
      label10 = new System.Windows.Forms.Label();
      txtApexRecent = new DevExpress.XtraEditors.TextEdit();
      txtApexRemaining = new DevExpress.XtraEditors.TextEdit();
      label11 = new System.Windows.Forms.Label();
      txtApexInactive = new DevExpress.XtraEditors.TextEdit();
      gcGlobalComm = new DevExpress.XtraEditors.GroupControl();
      grdGCAirtime = new DevExpress.XtraGrid.GridControl();
      gvGCAirtime = new DevExpress.XtraGrid.Views.Grid.GridView();
      gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
      prePrgGCRemaining = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
      lblGCExhausted = new System.Windows.Forms.Label();
      label13 = new System.Windows.Forms.Label();
      txtGCRecent = new DevExpress.XtraEditors.TextEdit();
      txtGCActivated = new DevExpress.XtraEditors.TextEdit();
      txtGCInactive = new DevExpress.XtraEditors.TextEdit();
      label14 = new System.Windows.Forms.Label();
      txtGCRemaining = new DevExpress.XtraEditors.TextEdit();
      label15 = new System.Windows.Forms.Label();
      label16 = new System.Windows.Forms.Label();
      tabControl1 = new System.Windows.Forms.TabControl();
      tabPage1 = new System.Windows.Forms.TabPage();
      tabPage2 = new System.Windows.Forms.TabPage();
      ((System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(repCmbClient)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(txtGTActivated.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(txtGTInactive.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(txtGTRemaining.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(txtGTRecent.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(gcGlobalTrack)).BeginInit();
      gcGlobalTrack.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(txtGTUnits.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(gcNAL)).BeginInit();
      gcNAL.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(grdNALAirtime)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(gvNALAirtime)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(repPrgNALRemaining)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(txtNALRecent.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(txtNALActivated.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(txtNALInactive.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(txtNALRemaining.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(gcApex)).BeginInit();
      gcApex.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(txtApexUnits.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(txtApexActivated.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(txtApexRecent.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(txtApexRemaining.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(txtApexInactive.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(gcGlobalComm)).BeginInit();
      gcGlobalComm.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(grdGCAirtime)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(gvGCAirtime)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(prePrgGCRemaining)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(txtGCRecent.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(txtGCActivated.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(txtGCInactive.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(txtGCRemaining.Properties)).BeginInit();
      tabControl1.SuspendLayout();
      tabPage1.SuspendLayout();
      tabPage2.SuspendLayout();
      SuspendLayout();
      // 
      // barManager1
      // 
      barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            bar2});
      barManager1.DockControls.Add(barDockControlTop);
      barManager1.DockControls.Add(barDockControlBottom);
      barManager1.DockControls.Add(barDockControlLeft);
      barManager1.DockControls.Add(barDockControlRight);
      barManager1.Form = this;
      barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            btnClose,
            btnRefresh,
            btnClient});
      barManager1.MainMenu = bar2;
      barManager1.MaxItemId = 21;
      barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repCmbClient});
      // 
      // bar2
      // 
      bar2.BarName = "Custom 2";
      bar2.DockCol = 0;
      bar2.DockRow = 0;
      bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(btnClose),
            new DevExpress.XtraBars.LinkPersistInfo(btnRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, btnClient, "", false, true, true, 312)});
      bar2.OptionsBar.AllowQuickCustomization = false;
      bar2.OptionsBar.DisableClose = true;
      bar2.OptionsBar.DisableCustomization = true;
      bar2.OptionsBar.DrawDragBorder = false;
      bar2.OptionsBar.UseWholeRow = true;
      bar2.Text = "Custom 2";
      // 
      // btnClose
      // 
      btnClose.Caption = "Close";
      btnClose.Glyph = Properties.Resources.close16;
      btnClose.Id = 3;
      btnClose.ImageIndex = 1;
      btnClose.Name = "btnClose";
      btnClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
      btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnClose_ItemClick);
      // 
      // btnRefresh
      // 
      btnRefresh.Caption = "Refresh";
      btnRefresh.Glyph = ((Image)(resources.GetObject("btnRefresh.Glyph")));
      btnRefresh.Id = 19;
      btnRefresh.Name = "btnRefresh";
      btnRefresh.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
      btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnRefresh_ItemClick);
      // 
      // btnClient
      // 
      btnClient.Caption = "Client";
      btnClient.Edit = repCmbClient;
      btnClient.Id = 20;
      btnClient.Name = "btnClient";
      btnClient.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
      btnClient.EditValueChanged += new System.EventHandler(this.btnClient_EditValueChanged);
      // 
      // repCmbClient
      // 
      repCmbClient.AutoHeight = false;
      repCmbClient.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "Client", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
      repCmbClient.Name = "repCmbClient";
      repCmbClient.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      // 
      // txtGTActivated
      // 
      txtGTActivated.EditValue = "0";
      txtGTActivated.Location = new System.Drawing.Point(112, 65);
      txtGTActivated.Name = "txtGTActivated";
      txtGTActivated.Properties.AllowFocused = false;
      txtGTActivated.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
      txtGTActivated.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      txtGTActivated.Properties.Appearance.Options.UseBackColor = true;
      txtGTActivated.Properties.Appearance.Options.UseFont = true;
      txtGTActivated.Properties.Appearance.Options.UseTextOptions = true;
      txtGTActivated.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      txtGTActivated.Properties.ReadOnly = true;
      txtGTActivated.Size = new System.Drawing.Size(85, 20);
      txtGTActivated.TabIndex = 7;
      txtGTActivated.TabStop = false;
      // 
      // label17
      // 
      label17.BackColor = System.Drawing.Color.Transparent;
      label17.Location = new System.Drawing.Point(10, 68);
      label17.Name = "label17";
      label17.Size = new System.Drawing.Size(100, 17);
      label17.TabIndex = 8;
      label17.Text = "Total Activated";
      // 
      // label1
      // 
      label1.BackColor = System.Drawing.Color.Transparent;
      label1.Location = new System.Drawing.Point(10, 105);
      label1.Name = "label1";
      label1.Size = new System.Drawing.Size(100, 17);
      label1.TabIndex = 8;
      label1.Text = "Not Yet Activated";
      // 
      // txtGTInactive
      // 
      txtGTInactive.EditValue = "0";
      txtGTInactive.Location = new System.Drawing.Point(112, 102);
      txtGTInactive.Name = "txtGTInactive";
      txtGTInactive.Properties.AllowFocused = false;
      txtGTInactive.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
      txtGTInactive.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      txtGTInactive.Properties.Appearance.Options.UseBackColor = true;
      txtGTInactive.Properties.Appearance.Options.UseFont = true;
      txtGTInactive.Properties.Appearance.Options.UseTextOptions = true;
      txtGTInactive.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      txtGTInactive.Properties.ReadOnly = true;
      txtGTInactive.Size = new System.Drawing.Size(85, 20);
      txtGTInactive.TabIndex = 7;
      txtGTInactive.TabStop = false;
      // 
      // label2
      // 
      label2.BackColor = System.Drawing.Color.Transparent;
      label2.Location = new System.Drawing.Point(10, 143);
      label2.Name = "label2";
      label2.Size = new System.Drawing.Size(100, 17);
      label2.TabIndex = 8;
      label2.Text = "Remaining";
      // 
      // txtGTRemaining
      // 
      txtGTRemaining.EditValue = "0";
      txtGTRemaining.Location = new System.Drawing.Point(112, 140);
      txtGTRemaining.Name = "txtGTRemaining";
      txtGTRemaining.Properties.AllowFocused = false;
      txtGTRemaining.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
      txtGTRemaining.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      txtGTRemaining.Properties.Appearance.Options.UseBackColor = true;
      txtGTRemaining.Properties.Appearance.Options.UseFont = true;
      txtGTRemaining.Properties.Appearance.Options.UseTextOptions = true;
      txtGTRemaining.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      txtGTRemaining.Properties.ReadOnly = true;
      txtGTRemaining.Size = new System.Drawing.Size(85, 20);
      txtGTRemaining.TabIndex = 7;
      txtGTRemaining.TabStop = false;
      // 
      // label3
      // 
      label3.BackColor = System.Drawing.Color.Transparent;
      label3.Location = new System.Drawing.Point(10, 180);
      label3.Name = "label3";
      label3.Size = new System.Drawing.Size(100, 17);
      label3.TabIndex = 8;
      label3.Text = "Last 30 Days";
      // 
      // txtGTRecent
      // 
      txtGTRecent.EditValue = "0";
      txtGTRecent.Location = new System.Drawing.Point(112, 177);
      txtGTRecent.Name = "txtGTRecent";
      txtGTRecent.Properties.AllowFocused = false;
      txtGTRecent.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
      txtGTRecent.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      txtGTRecent.Properties.Appearance.Options.UseBackColor = true;
      txtGTRecent.Properties.Appearance.Options.UseFont = true;
      txtGTRecent.Properties.Appearance.Options.UseTextOptions = true;
      txtGTRecent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      txtGTRecent.Properties.ReadOnly = true;
      txtGTRecent.Size = new System.Drawing.Size(85, 20);
      txtGTRecent.TabIndex = 7;
      txtGTRecent.TabStop = false;
      // 
      // gcGlobalTrack
      // 
      gcGlobalTrack.Controls.Add(lblGTExhausted);
      gcGlobalTrack.Controls.Add(label19);
      gcGlobalTrack.Controls.Add(label17);
      gcGlobalTrack.Controls.Add(txtGTActivated);
      gcGlobalTrack.Controls.Add(txtGTUnits);
      gcGlobalTrack.Controls.Add(label2);
      gcGlobalTrack.Controls.Add(label1);
      gcGlobalTrack.Controls.Add(txtGTRecent);
      gcGlobalTrack.Controls.Add(txtGTRemaining);
      gcGlobalTrack.Controls.Add(label3);
      gcGlobalTrack.Controls.Add(txtGTInactive);
      gcGlobalTrack.Location = new System.Drawing.Point(16, 9);
      gcGlobalTrack.Name = "gcGlobalTrack";
      gcGlobalTrack.Size = new System.Drawing.Size(206, 272);
      gcGlobalTrack.TabIndex = 16;
      gcGlobalTrack.Text = "RennoTec Airtime";
      // 
      // lblGTExhausted
      // 
      lblGTExhausted.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      lblGTExhausted.Appearance.ForeColor = System.Drawing.Color.Red;
      lblGTExhausted.Appearance.Options.UseFont = true;
      lblGTExhausted.Appearance.Options.UseForeColor = true;
      lblGTExhausted.Appearance.Options.UseTextOptions = true;
      lblGTExhausted.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      lblGTExhausted.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      lblGTExhausted.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      lblGTExhausted.Location = new System.Drawing.Point(0, 211);
      lblGTExhausted.Name = "lblGTExhausted";
      lblGTExhausted.Size = new System.Drawing.Size(206, 46);
      lblGTExhausted.TabIndex = 9;
      lblGTExhausted.Text = "AIRTIME BALANCE IS EXHAUSTED. NO TRACKING IS AVAILABLE.";
      lblGTExhausted.Visible = false;
      // 
      // label19
      // 
      label19.BackColor = System.Drawing.Color.Transparent;
      label19.Location = new System.Drawing.Point(10, 31);
      label19.Name = "label19";
      label19.Size = new System.Drawing.Size(100, 17);
      label19.TabIndex = 8;
      label19.Text = "Number of Aircraft";
      // 
      // txtGTUnits
      // 
      txtGTUnits.EditValue = "0";
      txtGTUnits.Location = new System.Drawing.Point(112, 28);
      txtGTUnits.Name = "txtGTUnits";
      txtGTUnits.Properties.AllowFocused = false;
      txtGTUnits.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
      txtGTUnits.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      txtGTUnits.Properties.Appearance.Options.UseBackColor = true;
      txtGTUnits.Properties.Appearance.Options.UseFont = true;
      txtGTUnits.Properties.Appearance.Options.UseTextOptions = true;
      txtGTUnits.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      txtGTUnits.Properties.ReadOnly = true;
      txtGTUnits.Size = new System.Drawing.Size(85, 20);
      txtGTUnits.TabIndex = 7;
      txtGTUnits.TabStop = false;
      // 
      // gcNAL
      // 
      gcNAL.Controls.Add(grdNALAirtime);
      gcNAL.Controls.Add(lblNALExhausted);
      gcNAL.Controls.Add(label7);
      gcNAL.Controls.Add(txtNALRecent);
      gcNAL.Controls.Add(txtNALActivated);
      gcNAL.Controls.Add(txtNALInactive);
      gcNAL.Controls.Add(label5);
      gcNAL.Controls.Add(txtNALRemaining);
      gcNAL.Controls.Add(label6);
      gcNAL.Controls.Add(label4);
      gcNAL.Enabled = false;
      gcNAL.Location = new System.Drawing.Point(38, 140);
      gcNAL.Name = "gcNAL";
      gcNAL.Size = new System.Drawing.Size(417, 272);
      gcNAL.TabIndex = 16;
      gcNAL.Text = "Iridium Airtime";
      // 
      // grdNALAirtime
      // 
      grdNALAirtime.EmbeddedNavigator.Name = "";
      grdNALAirtime.Location = new System.Drawing.Point(13, 111);
      grdNALAirtime.MainView = gvNALAirtime;
      grdNALAirtime.Name = "grdNALAirtime";
      grdNALAirtime.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repPrgNALRemaining});
      grdNALAirtime.Size = new System.Drawing.Size(391, 149);
      grdNALAirtime.TabIndex = 9;
      grdNALAirtime.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gvNALAirtime});
      // 
      // gvNALAirtime
      // 
      gvNALAirtime.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gcRegistration,
            gcCallsign,
            gcRemaining});
      gvNALAirtime.GridControl = grdNALAirtime;
      gvNALAirtime.Name = "gvNALAirtime";
      gvNALAirtime.OptionsView.ShowGroupPanel = false;
      gvNALAirtime.OptionsView.ShowIndicator = false;
      gvNALAirtime.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gcRemaining, DevExpress.Data.ColumnSortOrder.Ascending)});
      // 
      // gcRegistration
      // 
      gcRegistration.Caption = "Registration";
      gcRegistration.FieldName = "Registration";
      gcRegistration.Name = "gcRegistration";
      gcRegistration.OptionsColumn.AllowEdit = false;
      gcRegistration.OptionsColumn.AllowFocus = false;
      gcRegistration.OptionsColumn.AllowMove = false;
      gcRegistration.OptionsColumn.FixedWidth = true;
      gcRegistration.OptionsColumn.ReadOnly = true;
      gcRegistration.Visible = true;
      gcRegistration.VisibleIndex = 0;
      gcRegistration.Width = 90;
      // 
      // gcCallsign
      // 
      gcCallsign.Caption = "Callsign";
      gcCallsign.FieldName = "CallSign";
      gcCallsign.Name = "gcCallsign";
      gcCallsign.OptionsColumn.AllowEdit = false;
      gcCallsign.OptionsColumn.AllowFocus = false;
      gcCallsign.OptionsColumn.AllowMove = false;
      gcCallsign.OptionsColumn.FixedWidth = true;
      gcCallsign.OptionsColumn.ReadOnly = true;
      gcCallsign.Visible = true;
      gcCallsign.VisibleIndex = 1;
      gcCallsign.Width = 90;
      // 
      // gcRemaining
      // 
      gcRemaining.Caption = "Remaining Bytes";
      gcRemaining.ColumnEdit = repPrgNALRemaining;
      gcRemaining.FieldName = "RemainingBytes";
      gcRemaining.Name = "gcRemaining";
      gcRemaining.OptionsColumn.AllowEdit = false;
      gcRemaining.OptionsColumn.AllowFocus = false;
      gcRemaining.OptionsColumn.AllowMove = false;
      gcRemaining.OptionsColumn.ReadOnly = true;
      gcRemaining.Visible = true;
      gcRemaining.VisibleIndex = 2;
      gcRemaining.Width = 207;
      // 
      // repPrgNALRemaining
      // 
      repPrgNALRemaining.EndColor = System.Drawing.Color.CornflowerBlue;
      repPrgNALRemaining.LookAndFeel.UseDefaultLookAndFeel = false;
      repPrgNALRemaining.LookAndFeel.UseWindowsXPTheme = true;
      repPrgNALRemaining.Maximum = 12000;
      repPrgNALRemaining.Name = "repPrgNALRemaining";
      repPrgNALRemaining.PercentView = false;
      repPrgNALRemaining.ShowTitle = true;
      repPrgNALRemaining.StartColor = System.Drawing.Color.Red;
      // 
      // lblNALExhausted
      // 
      lblNALExhausted.BackColor = System.Drawing.Color.Transparent;
      lblNALExhausted.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      lblNALExhausted.ForeColor = System.Drawing.Color.Red;
      lblNALExhausted.Location = new System.Drawing.Point(10, 91);
      lblNALExhausted.Name = "lblNALExhausted";
      lblNALExhausted.Size = new System.Drawing.Size(394, 17);
      lblNALExhausted.TabIndex = 8;
      lblNALExhausted.Text = "NO AIRTIME IS AVAILABLE FOR EXCESS USAGE!";
      lblNALExhausted.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      lblNALExhausted.Visible = false;
      // 
      // label7
      // 
      label7.BackColor = System.Drawing.Color.Transparent;
      label7.Location = new System.Drawing.Point(10, 31);
      label7.Name = "label7";
      label7.Size = new System.Drawing.Size(100, 17);
      label7.TabIndex = 8;
      label7.Text = "Total Activated";
      // 
      // txtNALRecent
      // 
      txtNALRecent.EditValue = "0";
      txtNALRecent.Location = new System.Drawing.Point(319, 65);
      txtNALRecent.Name = "txtNALRecent";
      txtNALRecent.Properties.AllowFocused = false;
      txtNALRecent.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
      txtNALRecent.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      txtNALRecent.Properties.Appearance.Options.UseBackColor = true;
      txtNALRecent.Properties.Appearance.Options.UseFont = true;
      txtNALRecent.Properties.Appearance.Options.UseTextOptions = true;
      txtNALRecent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      txtNALRecent.Properties.ReadOnly = true;
      txtNALRecent.Size = new System.Drawing.Size(85, 20);
      txtNALRecent.TabIndex = 7;
      txtNALRecent.TabStop = false;
      // 
      // txtNALActivated
      // 
      txtNALActivated.EditValue = "0";
      txtNALActivated.Location = new System.Drawing.Point(116, 28);
      txtNALActivated.Name = "txtNALActivated";
      txtNALActivated.Properties.AllowFocused = false;
      txtNALActivated.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
      txtNALActivated.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      txtNALActivated.Properties.Appearance.Options.UseBackColor = true;
      txtNALActivated.Properties.Appearance.Options.UseFont = true;
      txtNALActivated.Properties.Appearance.Options.UseTextOptions = true;
      txtNALActivated.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      txtNALActivated.Properties.ReadOnly = true;
      txtNALActivated.Size = new System.Drawing.Size(85, 20);
      txtNALActivated.TabIndex = 7;
      txtNALActivated.TabStop = false;
      // 
      // txtNALInactive
      // 
      txtNALInactive.EditValue = "0";
      txtNALInactive.Location = new System.Drawing.Point(116, 65);
      txtNALInactive.Name = "txtNALInactive";
      txtNALInactive.Properties.AllowFocused = false;
      txtNALInactive.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
      txtNALInactive.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      txtNALInactive.Properties.Appearance.Options.UseBackColor = true;
      txtNALInactive.Properties.Appearance.Options.UseFont = true;
      txtNALInactive.Properties.Appearance.Options.UseTextOptions = true;
      txtNALInactive.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      txtNALInactive.Properties.ReadOnly = true;
      txtNALInactive.Size = new System.Drawing.Size(85, 20);
      txtNALInactive.TabIndex = 7;
      txtNALInactive.TabStop = false;
      // 
      // label5
      // 
      label5.BackColor = System.Drawing.Color.Transparent;
      label5.Location = new System.Drawing.Point(10, 68);
      label5.Name = "label5";
      label5.Size = new System.Drawing.Size(100, 17);
      label5.TabIndex = 8;
      label5.Text = "Not Yet Activated";
      // 
      // txtNALRemaining
      // 
      txtNALRemaining.EditValue = "0";
      txtNALRemaining.Location = new System.Drawing.Point(319, 28);
      txtNALRemaining.Name = "txtNALRemaining";
      txtNALRemaining.Properties.AllowFocused = false;
      txtNALRemaining.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
      txtNALRemaining.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      txtNALRemaining.Properties.Appearance.Options.UseBackColor = true;
      txtNALRemaining.Properties.Appearance.Options.UseFont = true;
      txtNALRemaining.Properties.Appearance.Options.UseTextOptions = true;
      txtNALRemaining.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      txtNALRemaining.Properties.ReadOnly = true;
      txtNALRemaining.Size = new System.Drawing.Size(85, 20);
      txtNALRemaining.TabIndex = 7;
      txtNALRemaining.TabStop = false;
      // 
      // label6
      // 
      label6.BackColor = System.Drawing.Color.Transparent;
      label6.Location = new System.Drawing.Point(229, 31);
      label6.Name = "label6";
      label6.Size = new System.Drawing.Size(100, 17);
      label6.TabIndex = 8;
      label6.Text = "Remaining";
      // 
      // label4
      // 
      label4.BackColor = System.Drawing.Color.Transparent;
      label4.Location = new System.Drawing.Point(229, 68);
      label4.Name = "label4";
      label4.Size = new System.Drawing.Size(100, 17);
      label4.TabIndex = 8;
      label4.Text = "Last 30 Days";
      // 
      // gcApex
      // 
      gcApex.Controls.Add(lblApexExhausted);
      gcApex.Controls.Add(label18);
      gcApex.Controls.Add(label8);
      gcApex.Controls.Add(txtApexUnits);
      gcApex.Controls.Add(txtApexActivated);
      gcApex.Controls.Add(label9);
      gcApex.Controls.Add(label10);
      gcApex.Controls.Add(txtApexRecent);
      gcApex.Controls.Add(txtApexRemaining);
      gcApex.Controls.Add(label11);
      gcApex.Controls.Add(txtApexInactive);
      gcApex.Location = new System.Drawing.Point(6, 9);
      gcApex.Name = "gcApex";
      gcApex.Size = new System.Drawing.Size(639, 272);
      gcApex.TabIndex = 16;
      gcApex.Text = "Inmarsat IDP Airtime";
      // 
      // lblApexExhausted
      // 
      lblApexExhausted.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      lblApexExhausted.Appearance.ForeColor = System.Drawing.Color.Red;
      lblApexExhausted.Appearance.Options.UseFont = true;
      lblApexExhausted.Appearance.Options.UseForeColor = true;
      lblApexExhausted.Appearance.Options.UseTextOptions = true;
      lblApexExhausted.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      lblApexExhausted.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      lblApexExhausted.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      lblApexExhausted.Location = new System.Drawing.Point(0, 211);
      lblApexExhausted.Name = "lblApexExhausted";
      lblApexExhausted.Size = new System.Drawing.Size(206, 46);
      lblApexExhausted.TabIndex = 9;
      lblApexExhausted.Text = "AIRTIME BALANCE IS EXHAUSTED. NO TRACKING IS AVAILABLE.";
      lblApexExhausted.Visible = false;
      // 
      // label18
      // 
      label18.BackColor = System.Drawing.Color.Transparent;
      label18.Location = new System.Drawing.Point(10, 31);
      label18.Name = "label18";
      label18.Size = new System.Drawing.Size(100, 17);
      label18.TabIndex = 8;
      label18.Text = "Number of Aircraft";
      // 
      // label8
      // 
      label8.BackColor = System.Drawing.Color.Transparent;
      label8.Location = new System.Drawing.Point(10, 68);
      label8.Name = "label8";
      label8.Size = new System.Drawing.Size(100, 17);
      label8.TabIndex = 8;
      label8.Text = "Total Activated";
      // 
      // txtApexUnits
      // 
      txtApexUnits.EditValue = "0";
      txtApexUnits.Location = new System.Drawing.Point(112, 28);
      txtApexUnits.Name = "txtApexUnits";
      txtApexUnits.Properties.AllowFocused = false;
      txtApexUnits.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
      txtApexUnits.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      txtApexUnits.Properties.Appearance.Options.UseBackColor = true;
      txtApexUnits.Properties.Appearance.Options.UseFont = true;
      txtApexUnits.Properties.Appearance.Options.UseTextOptions = true;
      txtApexUnits.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      txtApexUnits.Properties.ReadOnly = true;
      txtApexUnits.Size = new System.Drawing.Size(85, 20);
      txtApexUnits.TabIndex = 7;
      txtApexUnits.TabStop = false;
      // 
      // txtApexActivated
      // 
      txtApexActivated.EditValue = "0";
      txtApexActivated.Location = new System.Drawing.Point(112, 65);
      txtApexActivated.Name = "txtApexActivated";
      txtApexActivated.Properties.AllowFocused = false;
      txtApexActivated.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
      txtApexActivated.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      txtApexActivated.Properties.Appearance.Options.UseBackColor = true;
      txtApexActivated.Properties.Appearance.Options.UseFont = true;
      txtApexActivated.Properties.Appearance.Options.UseTextOptions = true;
      txtApexActivated.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      txtApexActivated.Properties.ReadOnly = true;
      txtApexActivated.Size = new System.Drawing.Size(85, 20);
      txtApexActivated.TabIndex = 7;
      txtApexActivated.TabStop = false;
      // 
      // label9
      // 
      label9.BackColor = System.Drawing.Color.Transparent;
      label9.Location = new System.Drawing.Point(10, 143);
      label9.Name = "label9";
      label9.Size = new System.Drawing.Size(100, 17);
      label9.TabIndex = 8;
      label9.Text = "Remaining";
      // 
      // label10
      // 
      label10.BackColor = System.Drawing.Color.Transparent;
      label10.Location = new System.Drawing.Point(10, 105);
      label10.Name = "label10";
      label10.Size = new System.Drawing.Size(100, 17);
      label10.TabIndex = 8;
      label10.Text = "Not Yet Activated";
      // 
      // txtApexRecent
      // 
      txtApexRecent.EditValue = "0";
      txtApexRecent.Location = new System.Drawing.Point(112, 177);
      txtApexRecent.Name = "txtApexRecent";
      txtApexRecent.Properties.AllowFocused = false;
      txtApexRecent.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
      txtApexRecent.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      txtApexRecent.Properties.Appearance.Options.UseBackColor = true;
      txtApexRecent.Properties.Appearance.Options.UseFont = true;
      txtApexRecent.Properties.Appearance.Options.UseTextOptions = true;
      txtApexRecent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      txtApexRecent.Properties.ReadOnly = true;
      txtApexRecent.Size = new System.Drawing.Size(85, 20);
      txtApexRecent.TabIndex = 7;
      txtApexRecent.TabStop = false;
      // 
      // txtApexRemaining
      // 
      txtApexRemaining.EditValue = "0";
      txtApexRemaining.Location = new System.Drawing.Point(112, 140);
      txtApexRemaining.Name = "txtApexRemaining";
      txtApexRemaining.Properties.AllowFocused = false;
      txtApexRemaining.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
      txtApexRemaining.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      txtApexRemaining.Properties.Appearance.Options.UseBackColor = true;
      txtApexRemaining.Properties.Appearance.Options.UseFont = true;
      txtApexRemaining.Properties.Appearance.Options.UseTextOptions = true;
      txtApexRemaining.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      txtApexRemaining.Properties.ReadOnly = true;
      txtApexRemaining.Size = new System.Drawing.Size(85, 20);
      txtApexRemaining.TabIndex = 7;
      txtApexRemaining.TabStop = false;
      // 
      // label11
      // 
      label11.BackColor = System.Drawing.Color.Transparent;
      label11.Location = new System.Drawing.Point(10, 180);
      label11.Name = "label11";
      label11.Size = new System.Drawing.Size(100, 17);
      label11.TabIndex = 8;
      label11.Text = "Last 30 Days";
      // 
      // txtApexInactive
      // 
      txtApexInactive.EditValue = "0";
      txtApexInactive.Location = new System.Drawing.Point(112, 102);
      txtApexInactive.Name = "txtApexInactive";
      txtApexInactive.Properties.AllowFocused = false;
      txtApexInactive.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
      txtApexInactive.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      txtApexInactive.Properties.Appearance.Options.UseBackColor = true;
      txtApexInactive.Properties.Appearance.Options.UseFont = true;
      txtApexInactive.Properties.Appearance.Options.UseTextOptions = true;
      txtApexInactive.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      txtApexInactive.Properties.ReadOnly = true;
      txtApexInactive.Size = new System.Drawing.Size(85, 20);
      txtApexInactive.TabIndex = 7;
      txtApexInactive.TabStop = false;
      // 
      // gcGlobalComm
      // 
      gcGlobalComm.Controls.Add(grdGCAirtime);
      gcGlobalComm.Controls.Add(lblGCExhausted);
      gcGlobalComm.Controls.Add(label13);
      gcGlobalComm.Controls.Add(txtGCRecent);
      gcGlobalComm.Controls.Add(txtGCActivated);
      gcGlobalComm.Controls.Add(txtGCInactive);
      gcGlobalComm.Controls.Add(label14);
      gcGlobalComm.Controls.Add(txtGCRemaining);
      gcGlobalComm.Controls.Add(label15);
      gcGlobalComm.Controls.Add(label16);
      gcGlobalComm.Location = new System.Drawing.Point(230, 9);
      gcGlobalComm.Name = "gcGlobalComm";
      gcGlobalComm.Size = new System.Drawing.Size(417, 272);
      gcGlobalComm.TabIndex = 16;
      gcGlobalComm.Text = "RennoTec Iridium Airtime";
      // 
      // grdGCAirtime
      // 
      grdGCAirtime.EmbeddedNavigator.Name = "";
      grdGCAirtime.Location = new System.Drawing.Point(13, 111);
      grdGCAirtime.MainView = gvGCAirtime;
      grdGCAirtime.Name = "grdGCAirtime";
      grdGCAirtime.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            prePrgGCRemaining});
      grdGCAirtime.Size = new System.Drawing.Size(391, 149);
      grdGCAirtime.TabIndex = 9;
      grdGCAirtime.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gvGCAirtime});
      // 
      // gvGCAirtime
      // 
      gvGCAirtime.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn1,
            gridColumn2,
            gridColumn3});
      gvGCAirtime.GridControl = grdGCAirtime;
      gvGCAirtime.Name = "gvGCAirtime";
      gvGCAirtime.OptionsView.ShowGroupPanel = false;
      gvGCAirtime.OptionsView.ShowIndicator = false;
      gvGCAirtime.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumn3, DevExpress.Data.ColumnSortOrder.Ascending)});
      gvGCAirtime.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gvGCAirtime_RowCellStyle);
      gvGCAirtime.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(gvGCAirtime_RowStyle);
      // 
      // gridColumn1
      // 
      gridColumn1.Caption = "Registration";
      gridColumn1.FieldName = "Registration";
      gridColumn1.Name = "gridColumn1";
      gridColumn1.OptionsColumn.AllowEdit = false;
      gridColumn1.OptionsColumn.AllowFocus = false;
      gridColumn1.OptionsColumn.AllowMove = false;
      gridColumn1.OptionsColumn.FixedWidth = true;
      gridColumn1.OptionsColumn.ReadOnly = true;
      gridColumn1.Visible = true;
      gridColumn1.VisibleIndex = 0;
      gridColumn1.Width = 90;
      // 
      // gridColumn2
      // 
      gridColumn2.Caption = "Callsign";
      gridColumn2.FieldName = "CallSign";
      gridColumn2.Name = "gridColumn2";
      gridColumn2.OptionsColumn.AllowEdit = false;
      gridColumn2.OptionsColumn.AllowFocus = false;
      gridColumn2.OptionsColumn.AllowMove = false;
      gridColumn2.OptionsColumn.FixedWidth = true;
      gridColumn2.OptionsColumn.ReadOnly = true;
      gridColumn2.Visible = true;
      gridColumn2.VisibleIndex = 1;
      gridColumn2.Width = 90;
      // 
      // gridColumn3
      // 
      gridColumn3.Caption = "Remaining Airtime Units";
      gridColumn3.ColumnEdit = prePrgGCRemaining;
      gridColumn3.FieldName = "RemainingBytes";
      gridColumn3.Name = "gridColumn3";
      gridColumn3.OptionsColumn.AllowEdit = false;
      gridColumn3.OptionsColumn.AllowFocus = false;
      gridColumn3.OptionsColumn.AllowMove = false;
      gridColumn3.OptionsColumn.ReadOnly = true;
      gridColumn3.Visible = true;
      gridColumn3.VisibleIndex = 2;
      gridColumn3.Width = 207;
      // 
      // prePrgGCRemaining
      // 
      prePrgGCRemaining.EndColor = System.Drawing.Color.CornflowerBlue;
      prePrgGCRemaining.LookAndFeel.UseDefaultLookAndFeel = false;
      prePrgGCRemaining.LookAndFeel.UseWindowsXPTheme = true;
      prePrgGCRemaining.Maximum = 12000;
      prePrgGCRemaining.Name = "prePrgGCRemaining";
      prePrgGCRemaining.PercentView = false;
      prePrgGCRemaining.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
      prePrgGCRemaining.ShowTitle = true;
      prePrgGCRemaining.StartColor = System.Drawing.Color.Red;
      // 
      // lblGCExhausted
      // 
      lblGCExhausted.BackColor = System.Drawing.Color.Transparent;
      lblGCExhausted.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      lblGCExhausted.ForeColor = System.Drawing.Color.Red;
      lblGCExhausted.Location = new System.Drawing.Point(10, 91);
      lblGCExhausted.Name = "lblGCExhausted";
      lblGCExhausted.Size = new System.Drawing.Size(394, 17);
      lblGCExhausted.TabIndex = 8;
      lblGCExhausted.Text = "NO AIRTIME IS AVAILABLE FOR EXCESS USAGE!";
      lblGCExhausted.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      lblGCExhausted.Visible = false;
      // 
      // label13
      // 
      label13.BackColor = System.Drawing.Color.Transparent;
      label13.Location = new System.Drawing.Point(10, 31);
      label13.Name = "label13";
      label13.Size = new System.Drawing.Size(100, 17);
      label13.TabIndex = 8;
      label13.Text = "Total Activated";
      // 
      // txtGCRecent
      // 
      txtGCRecent.EditValue = "0";
      txtGCRecent.Location = new System.Drawing.Point(319, 65);
      txtGCRecent.Name = "txtGCRecent";
      txtGCRecent.Properties.AllowFocused = false;
      txtGCRecent.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
      txtGCRecent.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      txtGCRecent.Properties.Appearance.Options.UseBackColor = true;
      txtGCRecent.Properties.Appearance.Options.UseFont = true;
      txtGCRecent.Properties.Appearance.Options.UseTextOptions = true;
      txtGCRecent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      txtGCRecent.Properties.ReadOnly = true;
      txtGCRecent.Size = new System.Drawing.Size(85, 20);
      txtGCRecent.TabIndex = 7;
      txtGCRecent.TabStop = false;
      // 
      // txtGCActivated
      // 
      txtGCActivated.EditValue = "0";
      txtGCActivated.Location = new System.Drawing.Point(116, 28);
      txtGCActivated.Name = "txtGCActivated";
      txtGCActivated.Properties.AllowFocused = false;
      txtGCActivated.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
      txtGCActivated.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      txtGCActivated.Properties.Appearance.Options.UseBackColor = true;
      txtGCActivated.Properties.Appearance.Options.UseFont = true;
      txtGCActivated.Properties.Appearance.Options.UseTextOptions = true;
      txtGCActivated.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      txtGCActivated.Properties.ReadOnly = true;
      txtGCActivated.Size = new System.Drawing.Size(85, 20);
      txtGCActivated.TabIndex = 7;
      txtGCActivated.TabStop = false;
      // 
      // txtGCInactive
      // 
      txtGCInactive.EditValue = "0";
      txtGCInactive.Location = new System.Drawing.Point(116, 65);
      txtGCInactive.Name = "txtGCInactive";
      txtGCInactive.Properties.AllowFocused = false;
      txtGCInactive.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
      txtGCInactive.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      txtGCInactive.Properties.Appearance.Options.UseBackColor = true;
      txtGCInactive.Properties.Appearance.Options.UseFont = true;
      txtGCInactive.Properties.Appearance.Options.UseTextOptions = true;
      txtGCInactive.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      txtGCInactive.Properties.ReadOnly = true;
      txtGCInactive.Size = new System.Drawing.Size(85, 20);
      txtGCInactive.TabIndex = 7;
      txtGCInactive.TabStop = false;
      // 
      // label14
      // 
      label14.BackColor = System.Drawing.Color.Transparent;
      label14.Location = new System.Drawing.Point(10, 68);
      label14.Name = "label14";
      label14.Size = new System.Drawing.Size(100, 17);
      label14.TabIndex = 8;
      label14.Text = "Not Yet Activated";
      // 
      // txtGCRemaining
      // 
      txtGCRemaining.EditValue = "0";
      txtGCRemaining.Location = new System.Drawing.Point(319, 28);
      txtGCRemaining.Name = "txtGCRemaining";
      txtGCRemaining.Properties.AllowFocused = false;
      txtGCRemaining.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
      txtGCRemaining.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      txtGCRemaining.Properties.Appearance.Options.UseBackColor = true;
      txtGCRemaining.Properties.Appearance.Options.UseFont = true;
      txtGCRemaining.Properties.Appearance.Options.UseTextOptions = true;
      txtGCRemaining.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      txtGCRemaining.Properties.ReadOnly = true;
      txtGCRemaining.Size = new System.Drawing.Size(85, 20);
      txtGCRemaining.TabIndex = 7;
      txtGCRemaining.TabStop = false;
      // 
      // label15
      // 
      label15.BackColor = System.Drawing.Color.Transparent;
      label15.Location = new System.Drawing.Point(229, 31);
      label15.Name = "label15";
      label15.Size = new System.Drawing.Size(100, 17);
      label15.TabIndex = 8;
      label15.Text = "Remaining";
      // 
      // label16
      // 
      label16.BackColor = System.Drawing.Color.Transparent;
      label16.Location = new System.Drawing.Point(229, 68);
      label16.Name = "label16";
      label16.Size = new System.Drawing.Size(100, 17);
      label16.TabIndex = 8;
      label16.Text = "Last 30 Days";
      // 
      // tabControl1
      // 
      tabControl1.Controls.Add(tabPage1);
      tabControl1.Controls.Add(tabPage2);
      tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      tabControl1.Location = new System.Drawing.Point(0, 26);
      tabControl1.Name = "tabControl1";
      tabControl1.SelectedIndex = 0;
      tabControl1.Size = new System.Drawing.Size(661, 315);
      tabControl1.TabIndex = 17;
      // 
      // tabPage1
      // 
      tabPage1.BackgroundImage = Properties.Resources.CarbonFibreLight;
      tabPage1.Controls.Add(gcApex);
      tabPage1.Location = new System.Drawing.Point(4, 22);
      tabPage1.Name = "tabPage1";
      tabPage1.Padding = new System.Windows.Forms.Padding(3);
      tabPage1.Size = new System.Drawing.Size(653, 289);
      tabPage1.TabIndex = 0;
      tabPage1.Text = "Apex Flight Ops";
      tabPage1.UseVisualStyleBackColor = true;
      // 
      // tabPage2
      // 
      tabPage2.BackgroundImage = Properties.Resources.CarbonFibreLight;
      tabPage2.Controls.Add(gcGlobalTrack);
      tabPage2.Controls.Add(gcGlobalComm);
      tabPage2.Location = new System.Drawing.Point(4, 22);
      tabPage2.Name = "tabPage2";
      tabPage2.Padding = new System.Windows.Forms.Padding(3);
      tabPage2.Size = new System.Drawing.Size(653, 289);
      tabPage2.TabIndex = 1;
      tabPage2.Text = "RennoTec";
      tabPage2.UseVisualStyleBackColor = true;
      // 
      // frmAirtimeStatus
      // 
      AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      BackgroundImage = Properties.Resources.CarbonFibreLight;
      ClientSize = new System.Drawing.Size(661, 341);
      Controls.Add(tabControl1);
      Controls.Add(gcNAL);
      Controls.Add(barDockControlLeft);
      Controls.Add(barDockControlRight);
      Controls.Add(barDockControlBottom);
      Controls.Add(barDockControlTop);
      FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      KeyPreview = true;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "frmAirtimeStatus";
      StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      Tag = "201470760";
      Text = "Airtime Status";
      this.Load += new System.EventHandler(this.frmAirtimeStatus_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAirtimeStatus_KeyDown);
      ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(repCmbClient)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(txtGTActivated.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(txtGTInactive.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(txtGTRemaining.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(txtGTRecent.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(gcGlobalTrack)).EndInit();
      gcGlobalTrack.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(txtGTUnits.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(gcNAL)).EndInit();
      gcNAL.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(grdNALAirtime)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(gvNALAirtime)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(repPrgNALRemaining)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(txtNALRecent.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(txtNALActivated.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(txtNALInactive.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(txtNALRemaining.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(gcApex)).EndInit();
      gcApex.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(txtApexUnits.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(txtApexActivated.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(txtApexRecent.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(txtApexRemaining.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(txtApexInactive.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(gcGlobalComm)).EndInit();
      gcGlobalComm.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(grdGCAirtime)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(gvGCAirtime)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(prePrgGCRemaining)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(txtGCRecent.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(txtGCActivated.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(txtGCInactive.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(txtGCRemaining.Properties)).EndInit();
      tabControl1.ResumeLayout(false);
      tabPage1.ResumeLayout(false);
      tabPage2.ResumeLayout(false);
      ResumeLayout(false);

    }

    /// <summary>
    /// The client picker is shown only to subscriptions with the RemoteClient security function,
    /// and only they get the client names loaded into it.
    /// </summary>
    private void frmAirtimeStatus_Load(object sender, System.EventArgs e)
    {
      try
      {
        btnClient.Visibility = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.RemoteClient)
          ? DevExpress.XtraBars.BarItemVisibility.Always
          : DevExpress.XtraBars.BarItemVisibility.Never;

        if (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.RemoteClient))
        {
          foreach (cClient client in cGeneralFunctions.Clients)
          {
            repCmbClient.Items.Add(client.Name);
          }
        }

        // Preselects the subscription's own client, so the first summary matches the value shown
        // in the picker.
        btnClient.EditValue = cGeneralFunctions.Subscription.Client;                                        
        ShowSummary(cGeneralFunctions.Subscription.ClientObj);                        
      }
      catch (Exception ex)
      {
        cGeneralFunctions.ApplicationError(ex);
      }
      finally
      {
        // ShowSummary sets a wait cursor and restores it only on its last line, so this resets the
        // cursor if it throws part way through.
        Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// Rebuilds every figure on the form for pClient; each call starts from zeros, so nothing from
    /// the previously shown client remains.
    /// </summary>
    private void ShowSummary(cClient pClient)
    {
      Cursor = Cursors.WaitCursor;

      // The unit boxes must start at "0" because the fleet loop below parses their text and adds
      // one.
      txtGTUnits.Text = "0";
      txtGTActivated.Text = "0";
      txtGTInactive.Text = "0";
      txtGTRemaining.Text = "0";
      txtGTRecent.Text = "0";

      txtApexUnits.Text = "0";
      txtApexActivated.Text = "0";
      txtApexInactive.Text = "0";
      txtApexRemaining.Text = "0";
      txtApexRecent.Text = "0";

      // The NAL group is disabled in the designer, and this method does nothing to it except reset
      // these boxes.
      txtNALActivated.Text = "0";
      txtNALInactive.Text = "0";
      txtNALRemaining.Text = "0";
      txtNALRecent.Text = "0";

      txtGCActivated.Text = "0";
      txtGCInactive.Text = "0";
      txtGCRemaining.Text = "0";
      txtGCRecent.Text = "0";

      // A fresh list is made on every call so aircraft from the previously shown client never
      // carry over. It is bound to the grid straight away, so the grid shows an empty list when
      // the RennoTec Iridium group is disabled for this client.
      _rennotecIridiumFleet = new cAircrafts();
      grdGCAirtime.DataSource = _rennotecIridiumFleet;
      
      // Hidden first, so each warning label reappears only when the fresh status below is
      // exhausted.
      lblGTExhausted.Visible = false;
      lblApexExhausted.Visible = false;
      lblNALExhausted.Visible = false;
      lblGCExhausted.Visible = false;

      foreach (cAircraft aircraft in cGeneralFunctions.Subscription.Fleet)
      {
        // An Observer client takes every aircraft in the fleet; otherwise an aircraft is taken
        // only when its Client equals pClient.Name. For example, an observer whose fleet holds 3
        // Apex and 2 Bgan aircraft gets Apex units 3 and RennoTec units 2.
        if (pClient.Observer || aircraft.Client == pClient.Name)
        {
          if (aircraft.AirtimeChannel == eAirtimeChannel.Apex)
          {
            // The count is kept as text, so each match parses it, adds one and writes it back,
            // turning "2" into "3".
            txtApexUnits.Text = (Convert.ToInt32(txtApexUnits.Text) + 1).ToString();
          }

          if (aircraft.AirtimeChannel == eAirtimeChannel.Bgan)
          {
            // Bgan aircraft are counted in the box of the group captioned "RennoTec Airtime".
            txtGTUnits.Text = (Convert.ToInt32(txtGTUnits.Text) + 1).ToString();
          }

          if (aircraft.AirtimeChannel == eAirtimeChannel.RennoTecIridium)
          {
            // These aircraft are not counted in a box; they become the rows of the RennoTec
            // Iridium grid instead.
            _rennotecIridiumFleet.Add(aircraft);
          }
        }
      }
      
      // These assignments must come before the blocks below, because each of those blocks checks
      // Enabled to decide whether to look up a status.
      gcApex.Enabled = pClient.UsesApex;
      gcGlobalTrack.Enabled = pClient.UsesGlobalTrack;
      gcGlobalComm.Enabled = pClient.UsesGlobalComm;     

      if (gcGlobalTrack.Enabled)
      {
        cAirtimeStatus airtimeStatus = new cAirtimeStatus(pClient.Id, eAirtimeChannel.Bgan);

        if (airtimeStatus != null)
        {
          txtGTActivated.Text = airtimeStatus.Activated;
          txtGTInactive.Text = airtimeStatus.NotActivated;
          txtGTRemaining.Text = airtimeStatus.Remaining;
          txtGTRecent.Text = airtimeStatus.Recent;

          // The warning depends on the numeric RemainingObj, not on the Remaining text. A balance
          // of 0 or -20 shows the label, while 1 hides it.
          lblGTExhausted.Visible = airtimeStatus.RemainingObj <= 0;
        }
      }

      if (gcApex.Enabled)
      {
        cAirtimeStatus airtimeStatus = new cAirtimeStatus(pClient.Id, eAirtimeChannel.Apex);

        if (airtimeStatus != null)
        {
          txtApexActivated.Text = airtimeStatus.Activated;
          txtApexInactive.Text = airtimeStatus.NotActivated;
          txtApexRemaining.Text = airtimeStatus.Remaining;
          txtApexRecent.Text = airtimeStatus.Recent;

          lblApexExhausted.Visible = airtimeStatus.RemainingObj <= 0;
        }
      }

      if (gcGlobalComm.Enabled)
      {
        cAirtimeStatus airtimeStatus = new cAirtimeStatus(pClient.Id, eAirtimeChannel.RennoTecIridium);

        if (airtimeStatus != null)
        {
          txtGCActivated.Text = airtimeStatus.Activated;
          txtGCInactive.Text = airtimeStatus.NotActivated;
          txtGCRemaining.Text = airtimeStatus.Remaining;
          txtGCRecent.Text = airtimeStatus.Recent;    

          lblGCExhausted.Visible = airtimeStatus.RemainingObj <= 0;
        }

        grdGCAirtime.DataSource = _rennotecIridiumFleet;
      }

      // The list was bound before any aircraft were added to it, so this makes the grid read the
      // rows again.
      grdGCAirtime.RefreshDataSource();

      Cursor = Cursors.Default;                       
    }

    private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      try
      {
        Close();
      }
      catch (Exception ex)
      {
        cGeneralFunctions.ApplicationError(ex);
      }
    }

    /// <summary>
    /// An empty choice only shows a message. Any other value is looked up by name in
    /// cGeneralFunctions.Clients, and that client's summary is shown.
    /// </summary>
    private void btnClient_EditValueChanged(object sender, System.EventArgs e)
    {
      if (btnClient.EditValue.ToString() == "")
      {
        MessageBox.Show(this, cGeneralFunctions.ResourceString("Please choose a client to run the report for..."),
          cGeneralFunctions.ResourceString("No Client"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return;
      }

      ShowSummary(cGeneralFunctions.Clients[btnClient.EditValue.ToString()]);
    }

    /// <summary>
    /// Subscriptions without RemoteClient always refresh their own client. Those with it refresh
    /// whichever client is picked in the combo.
    /// </summary>
    private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      Cursor = Cursors.WaitCursor;

      if (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.RemoteClient))
      {
        if (btnClient.EditValue.ToString() == "")
        {
          MessageBox.Show(this, cGeneralFunctions.ResourceString("Please choose a client to run the report for..."),
            cGeneralFunctions.ResourceString("No Client"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
          // ShowSummary is not reached on this path, so the cursor is restored here.
          Cursor = Cursors.Default;
          return;
        }

        ShowSummary(cGeneralFunctions.Clients[btnClient.EditValue.ToString()]);
      }
      else
      {
        ShowSummary(cGeneralFunctions.Subscription.ClientObj);        
      }
    }

    /// <summary>
    /// Three cases decide a row's look. At -50 the text turns bold maroon on a grey gradient. At 0
    /// the background is grey, and black text becomes DarkGray. At 500 the background is a white
    /// gradient.
    /// </summary>
    private void gvGCAirtime_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
    {
      try
      {
        DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

        cAircraft aircraft = (cAircraft)view.GetRow((e.RowHandle));

        if (aircraft != null)
        {
          if (aircraft.RemainingBytes < 0)
          {
            e.Appearance.ForeColor = Color.Maroon;
            e.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
          }

          if (aircraft.RemainingBytes <= 0)
          {
            e.Appearance.BackColor = Color.Gainsboro;
            e.Appearance.BackColor2 = Color.LightGray;
            // The check lets the maroon text set just above survive for negative balances, while
            // zero balances still get grey text.
            if (e.Appearance.ForeColor == Color.Black)
            {
              e.Appearance.ForeColor = Color.DarkGray;
            }
            e.Appearance.GradientMode = LinearGradientMode.Vertical;
          }
          else
          {
            e.Appearance.BackColor = Color.White;
            e.Appearance.BackColor2 = Color.WhiteSmoke;
            e.Appearance.GradientMode = LinearGradientMode.Vertical;
          }
        }
      }
      catch (System.Exception ex)
      {
        cGeneralFunctions.ApplicationError(ex);
        e.Appearance.BackColor = Color.White;
        e.Appearance.BackColor2 = Color.WhiteSmoke;
        e.Appearance.GradientMode = LinearGradientMode.Vertical;
      }
    }

    /// <summary>
    /// Only negative balances change a cell's look; the second assignment leaves those cells
    /// Salmon.
    /// </summary>
    private void gvGCAirtime_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
    {
      try
      {
        DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

        cAircraft aircraft = (cAircraft)view.GetRow((e.RowHandle));

        if (aircraft.RemainingBytes < 0)
        {
          e.Appearance.BackColor = Color.DarkRed;
          e.Appearance.BackColor = Color.Salmon;
        }
      }
      catch (System.Exception ex)
      {
        cGeneralFunctions.ApplicationError(ex);
      }
    }

    /// <summary>
    /// KeyPreview is on, so the form sees F1 before the focused control. F1 opens a help article in
    /// the default browser, and the article's address ends with the form's Tag.
    /// </summary>
    private void frmAirtimeStatus_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.F1 && Tag != null)
      {
        System.Diagnostics.Process.Start("http://helpdesk.example/hc/en-us/articles/" + Tag.ToString());
      }
    }
  }
}
