/*
 * Shows one online-shop purchase in a dialog and lets the user edit it, save the header edits onto
 * every component of the purchase, or request that the whole purchase be reversed. The caller
 * assigns PaymentRecon, which fills the header panel and builds four component collections
 * (airtime, aircraft licences, fleet licences, Iridium packages) from the purchase's transaction
 * reference. Each non-empty collection is bound to a grid on its own tab. Load then enables Save,
 * Reverse and the extension-date column according to the subscriber's security functions.
 * SaveDetails copies the editable header fields onto every row of every collection, persists the
 * collections that changed, updates the purchase record and reloads. Closing reports through
 * DialogResult whether any save happened.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using System.Net.NetworkInformation;
using ICSharpCode.SharpZipLib.Zip;
namespace DordaVia {
    public partial class frmPaymentReconItem : Form {
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraGrid.Columns.GridColumn gcLicenseAircraftType;
        private DevExpress.XtraGrid.Columns.GridColumn gcLicenseRegistration;
        private Label label1;
        private DevExpress.XtraGrid.GridControl grdLicenses;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLicenses;
        private DevExpress.XtraGrid.Columns.GridColumn gcLicensePurchased;
        private DevExpress.XtraTab.XtraTabControl tbcMain;
        private DevExpress.XtraTab.XtraTabPage tbpLicenses;
        private DevExpress.XtraTab.XtraTabPage tbpAirtime;
        private DevExpress.XtraGrid.GridControl grdAirtime;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAirtime;
        private DevExpress.XtraGrid.Columns.GridColumn gcAirtimePackageSize;
        private DevExpress.XtraGrid.Columns.GridColumn gcAirtimePurchased;
        private DevExpress.XtraGrid.Columns.GridColumn gcLicenseType;
        private DevExpress.XtraGrid.Columns.GridColumn gcLicenseNumberOfMonths;
        private DevExpress.XtraGrid.Columns.GridColumn gcLicenseValue;
        private DevExpress.XtraGrid.Columns.GridColumn gcAirtimeValue;
        /// <summary>
        /// The purchase being shown. FetchDetails reads the header from it, SaveDetails writes the
        /// edited header back into it, and several handlers read it without a null check, so it
        /// must be set before any of them run.
        /// </summary>
        private cPaymentRecon _paymentRecon;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtPaymentReference;
        private DevExpress.XtraEditors.TextEdit txtInvoiceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// This field and the other component collections are rebuilt on every FetchDetails call.
        /// They stay null until the first load, which is why the close and save paths test them for
        /// null before use.
        /// </summary>
        private cAircraftLicenses _licenses;
        private cClientAirtimes _airtime;
        private cAircraftIridiumPackages _iridiumPackages;
        private DevExpress.XtraTab.XtraTabPage tbpFleet;
        private DevExpress.XtraTab.XtraTabPage tbpIridium;
        private DevExpress.XtraGrid.GridControl grdIridium;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIridium;
        private DevExpress.XtraGrid.Columns.GridColumn gcIridiumRegistration;
        private DevExpress.XtraGrid.Columns.GridColumn gcIridiumAircraftType;
        private DevExpress.XtraGrid.Columns.GridColumn gcIridiumLicenseType;
        private DevExpress.XtraGrid.Columns.GridColumn gcIridiumAirtimeUsage;
        private DevExpress.XtraGrid.Columns.GridColumn gcIridiumPurchased;
        private DevExpress.XtraGrid.Columns.GridColumn gcIridiumStart;
        private DevExpress.XtraGrid.Columns.GridColumn gcIridiumEndDate;
        private DevExpress.XtraGrid.GridControl grdFleet;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFleet;
        private DevExpress.XtraGrid.Columns.GridColumn gcFleetLicenseType;
        private DevExpress.XtraGrid.Columns.GridColumn gcFleetPurchased;
        private DevExpress.XtraGrid.Columns.GridColumn gcFleetStart;
        private DevExpress.XtraGrid.Columns.GridColumn gcFleetExpiry;
        private DevExpress.XtraGrid.Columns.GridColumn gcFleetMonths;
        private DevExpress.XtraGrid.Columns.GridColumn gcFleetValue;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnReverse;
        private DevExpress.XtraGrid.Columns.GridColumn gcIridiumValue;
        private DevExpress.XtraGrid.Columns.GridColumn gcAirtimeType;
        private DevExpress.XtraEditors.CheckEdit chkActive;
        private DevExpress.XtraEditors.MemoEdit txtNotes;
        private DevExpress.XtraEditors.TextEdit txtValue;
        private DevExpress.XtraEditors.TextEdit txtPurchased;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtClient;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.Columns.GridColumn gcLicenseActive;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChkLicenseActive;
        private DevExpress.XtraGrid.Columns.GridColumn gcAirtimeActive;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChkAirtimeActive;
        private DevExpress.XtraGrid.Columns.GridColumn gcFleetActive;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChkFleetActive;
        private DevExpress.XtraGrid.Columns.GridColumn gcIridiumActive;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChkIridiumActive;
        private cClientFixedLicenses _fleetLicenses;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFleetLicenses;
        private DevExpress.XtraEditors.TextEdit txtSalesChannel;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton btnBilling;
        private DevExpress.XtraEditors.TextEdit txtTxnRef;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraGrid.Columns.GridColumn gcLicenseStart;
        private DevExpress.XtraGrid.Columns.GridColumn gcLicenseExpiry;
        private DevExpress.XtraGrid.Columns.GridColumn gcLicenseExtension;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repDtLicenseExtension;
        private DevExpress.XtraEditors.LabelControl lblDeleteRequested;
        private DevExpress.XtraBars.BarButtonItem btnSaveClose;
        /// <summary>
        /// Set to true only by a SaveDetails run that found changes, and never cleared. Once any
        /// save has succeeded in this session, closing returns Yes even if later edits were
        /// discarded.
        /// </summary>
        private bool _changed;

        private void InitializeLanguage() {

        }

        /// <summary>
        /// The controls exist only after InitializeComponent, so it must run before anything else
        /// touches them.
        /// </summary>
        public frmPaymentReconItem() {
            InitializeComponent();
            InitializeLanguage();
            // Set after InitializeComponent, so this replaces the designer's font-based scaling.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi; // new DPI aware
        }

        /// <summary>
        /// The components container owns barManager1 (it was created with that container), so
        /// disposing it here also releases the toolbar.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. The fleet grid has a child level named "Licenses" that uses
        /// gvFleetLicenses. The tabs are ordered Airtime, Fleet, Licenses, Iridium, with Licenses
        /// selected. Every grid column is read-only except ExtensionDate. label1 is the focus
        /// target SaveDetails uses to commit editors. The reversal banner starts hidden. ControlBox
        /// is false, so the form has no title-bar close button and is closed through the toolbar
        /// buttons that set DialogResult.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPaymentReconItem));
            this.gvFleetLicenses = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdFleet = new DevExpress.XtraGrid.GridControl();
            this.gvFleet = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcFleetActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repChkFleetActive = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcFleetLicenseType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFleetPurchased = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFleetStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFleetExpiry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFleetMonths = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFleetValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdLicenses = new DevExpress.XtraGrid.GridControl();
            this.gvLicenses = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcLicenseActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repChkLicenseActive = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcLicenseRegistration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLicenseAircraftType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLicensePurchased = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLicenseType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLicenseStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLicenseExpiry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLicenseExtension = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repDtLicenseExtension = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gcLicenseNumberOfMonths = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLicenseValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnReverse = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.label1 = new System.Windows.Forms.Label();
            this.tbcMain = new DevExpress.XtraTab.XtraTabControl();
            this.tbpLicenses = new DevExpress.XtraTab.XtraTabPage();
            this.tbpAirtime = new DevExpress.XtraTab.XtraTabPage();
            this.grdAirtime = new DevExpress.XtraGrid.GridControl();
            this.gvAirtime = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAirtimeActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repChkAirtimeActive = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcAirtimeType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAirtimePackageSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAirtimePurchased = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAirtimeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tbpFleet = new DevExpress.XtraTab.XtraTabPage();
            this.tbpIridium = new DevExpress.XtraTab.XtraTabPage();
            this.grdIridium = new DevExpress.XtraGrid.GridControl();
            this.gvIridium = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcIridiumActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repChkIridiumActive = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcIridiumRegistration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIridiumAircraftType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIridiumLicenseType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIridiumAirtimeUsage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIridiumPurchased = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIridiumStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIridiumEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIridiumValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnBilling = new DevExpress.XtraEditors.SimpleButton();
            this.txtNotes = new DevExpress.XtraEditors.MemoEdit();
            this.chkActive = new DevExpress.XtraEditors.CheckEdit();
            this.txtValue = new DevExpress.XtraEditors.TextEdit();
            this.txtPaymentReference = new DevExpress.XtraEditors.TextEdit();
            this.txtClient = new DevExpress.XtraEditors.TextEdit();
            this.txtSalesChannel = new DevExpress.XtraEditors.TextEdit();
            this.txtTxnRef = new DevExpress.XtraEditors.TextEdit();
            this.txtPurchased = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtInvoiceNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblDeleteRequested = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnSaveClose = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.gvFleetLicenses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFleet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFleet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkFleetActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLicenses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLicenses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkLicenseActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDtLicenseExtension)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMain)).BeginInit();
            this.tbcMain.SuspendLayout();
            this.tbpLicenses.SuspendLayout();
            this.tbpAirtime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAirtime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAirtime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkAirtimeActive)).BeginInit();
            this.tbpFleet.SuspendLayout();
            this.tbpIridium.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdIridium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIridium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkIridiumActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesChannel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxnRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchased.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNumber.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gvFleetLicenses
            // 
            this.gvFleetLicenses.Appearance.Empty.BackColor = System.Drawing.Color.AliceBlue;
            this.gvFleetLicenses.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvFleetLicenses.Appearance.Empty.Options.UseBackColor = true;
            this.gvFleetLicenses.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvFleetLicenses.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvFleetLicenses.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvFleetLicenses.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvFleetLicenses.Appearance.FocusedCell.BackColor = System.Drawing.Color.Thistle;
            this.gvFleetLicenses.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.LavenderBlush;
            this.gvFleetLicenses.Appearance.FocusedCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvFleetLicenses.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvFleetLicenses.Appearance.FooterPanel.BackColor = System.Drawing.Color.MediumOrchid;
            this.gvFleetLicenses.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.Thistle;
            this.gvFleetLicenses.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvFleetLicenses.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvFleetLicenses.Appearance.HeaderPanel.BackColor = System.Drawing.Color.Plum;
            this.gvFleetLicenses.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.Thistle;
            this.gvFleetLicenses.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvFleetLicenses.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvFleetLicenses.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvFleetLicenses.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvFleetLicenses.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvFleetLicenses.Appearance.OddRow.Options.UseBackColor = true;
            this.gvFleetLicenses.Appearance.Row.BackColor = System.Drawing.Color.Thistle;
            this.gvFleetLicenses.Appearance.Row.BackColor2 = System.Drawing.Color.LavenderBlush;
            this.gvFleetLicenses.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvFleetLicenses.Appearance.Row.Options.UseBackColor = true;
            this.gvFleetLicenses.Appearance.RowSeparator.BackColor = System.Drawing.Color.Thistle;
            this.gvFleetLicenses.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvFleetLicenses.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvFleetLicenses.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvFleetLicenses.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvFleetLicenses.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvFleetLicenses.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvFleetLicenses.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvFleetLicenses.Appearance.TopNewRow.Options.UseFont = true;
            this.gvFleetLicenses.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvFleetLicenses.GridControl = this.grdFleet;
            this.gvFleetLicenses.Name = "gvFleetLicenses";
            this.gvFleetLicenses.OptionsView.ShowGroupPanel = false;
            this.gvFleetLicenses.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            // 
            // grdFleet
            // 
            this.grdFleet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFleet.EmbeddedNavigator.Name = "";
            gridLevelNode1.LevelTemplate = this.gvFleetLicenses;
            gridLevelNode1.RelationName = "Licenses";
            this.grdFleet.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdFleet.Location = new System.Drawing.Point(0, 0);
            this.grdFleet.MainView = this.gvFleet;
            this.grdFleet.Name = "grdFleet";
            this.grdFleet.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repChkFleetActive});
            this.grdFleet.Size = new System.Drawing.Size(1052, 310);
            this.grdFleet.TabIndex = 12;
            this.grdFleet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFleet,
            this.gvFleetLicenses});
            // 
            // gvFleet
            // 
            this.gvFleet.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvFleet.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvFleet.Appearance.Empty.Options.UseBackColor = true;
            this.gvFleet.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvFleet.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvFleet.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvFleet.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvFleet.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvFleet.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvFleet.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvFleet.Appearance.OddRow.Options.UseBackColor = true;
            this.gvFleet.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvFleet.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvFleet.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvFleet.Appearance.Row.Options.UseBackColor = true;
            this.gvFleet.Appearance.RowSeparator.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvFleet.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
            this.gvFleet.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvFleet.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvFleet.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvFleet.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvFleet.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvFleet.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvFleet.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvFleet.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvFleet.Appearance.TopNewRow.Options.UseFont = true;
            this.gvFleet.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvFleet.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcFleetActive,
            this.gcFleetLicenseType,
            this.gcFleetPurchased,
            this.gcFleetStart,
            this.gcFleetExpiry,
            this.gcFleetMonths,
            this.gcFleetValue});
            this.gvFleet.GridControl = this.grdFleet;
            this.gvFleet.Name = "gvFleet";
            this.gvFleet.OptionsView.ShowAutoFilterRow = true;
            this.gvFleet.OptionsView.ShowGroupPanel = false;
            this.gvFleet.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            // 
            // gcFleetActive
            // 
            this.gcFleetActive.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcFleetActive.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcFleetActive.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcFleetActive.AppearanceCell.Options.UseBackColor = true;
            this.gcFleetActive.Caption = "Active";
            this.gcFleetActive.ColumnEdit = this.repChkFleetActive;
            this.gcFleetActive.FieldName = "Active";
            this.gcFleetActive.Name = "gcFleetActive";
            this.gcFleetActive.OptionsColumn.AllowEdit = false;
            this.gcFleetActive.OptionsColumn.AllowFocus = false;
            this.gcFleetActive.OptionsColumn.FixedWidth = true;
            this.gcFleetActive.OptionsColumn.ReadOnly = true;
            this.gcFleetActive.Visible = true;
            this.gcFleetActive.VisibleIndex = 0;
            this.gcFleetActive.Width = 42;
            // 
            // repChkFleetActive
            // 
            this.repChkFleetActive.AutoHeight = false;
            this.repChkFleetActive.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Default;
            this.repChkFleetActive.Name = "repChkFleetActive";
            // 
            // gcFleetLicenseType
            // 
            this.gcFleetLicenseType.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcFleetLicenseType.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcFleetLicenseType.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcFleetLicenseType.AppearanceCell.Options.UseBackColor = true;
            this.gcFleetLicenseType.Caption = "License Type";
            this.gcFleetLicenseType.FieldName = "LicenseDescription";
            this.gcFleetLicenseType.Name = "gcFleetLicenseType";
            this.gcFleetLicenseType.OptionsColumn.AllowEdit = false;
            this.gcFleetLicenseType.OptionsColumn.AllowFocus = false;
            this.gcFleetLicenseType.OptionsColumn.ReadOnly = true;
            this.gcFleetLicenseType.Visible = true;
            this.gcFleetLicenseType.VisibleIndex = 2;
            this.gcFleetLicenseType.Width = 251;
            // 
            // gcFleetPurchased
            // 
            this.gcFleetPurchased.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcFleetPurchased.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcFleetPurchased.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcFleetPurchased.AppearanceCell.Options.UseBackColor = true;
            this.gcFleetPurchased.Caption = "Purchased";
            this.gcFleetPurchased.FieldName = "PurchaseDate";
            this.gcFleetPurchased.Name = "gcFleetPurchased";
            this.gcFleetPurchased.OptionsColumn.AllowEdit = false;
            this.gcFleetPurchased.OptionsColumn.AllowFocus = false;
            this.gcFleetPurchased.OptionsColumn.FixedWidth = true;
            this.gcFleetPurchased.OptionsColumn.ReadOnly = true;
            this.gcFleetPurchased.Visible = true;
            this.gcFleetPurchased.VisibleIndex = 1;
            this.gcFleetPurchased.Width = 140;
            // 
            // gcFleetStart
            // 
            this.gcFleetStart.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcFleetStart.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcFleetStart.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcFleetStart.AppearanceCell.Options.UseBackColor = true;
            this.gcFleetStart.Caption = "Start";
            this.gcFleetStart.FieldName = "StartDate";
            this.gcFleetStart.Name = "gcFleetStart";
            this.gcFleetStart.OptionsColumn.AllowEdit = false;
            this.gcFleetStart.OptionsColumn.AllowFocus = false;
            this.gcFleetStart.OptionsColumn.FixedWidth = true;
            this.gcFleetStart.OptionsColumn.ReadOnly = true;
            this.gcFleetStart.Visible = true;
            this.gcFleetStart.VisibleIndex = 3;
            this.gcFleetStart.Width = 140;
            // 
            // gcFleetExpiry
            // 
            this.gcFleetExpiry.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcFleetExpiry.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcFleetExpiry.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcFleetExpiry.AppearanceCell.Options.UseBackColor = true;
            this.gcFleetExpiry.Caption = "Expiry";
            this.gcFleetExpiry.FieldName = "ExpiryDateValue";
            this.gcFleetExpiry.Name = "gcFleetExpiry";
            this.gcFleetExpiry.OptionsColumn.AllowEdit = false;
            this.gcFleetExpiry.OptionsColumn.AllowFocus = false;
            this.gcFleetExpiry.OptionsColumn.FixedWidth = true;
            this.gcFleetExpiry.OptionsColumn.ReadOnly = true;
            this.gcFleetExpiry.Visible = true;
            this.gcFleetExpiry.VisibleIndex = 4;
            this.gcFleetExpiry.Width = 140;
            // 
            // gcFleetMonths
            // 
            this.gcFleetMonths.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcFleetMonths.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcFleetMonths.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcFleetMonths.AppearanceCell.Options.UseBackColor = true;
            this.gcFleetMonths.Caption = "# Months";
            this.gcFleetMonths.FieldName = "Months";
            this.gcFleetMonths.Name = "gcFleetMonths";
            this.gcFleetMonths.OptionsColumn.AllowEdit = false;
            this.gcFleetMonths.OptionsColumn.AllowFocus = false;
            this.gcFleetMonths.OptionsColumn.ReadOnly = true;
            this.gcFleetMonths.Visible = true;
            this.gcFleetMonths.VisibleIndex = 5;
            this.gcFleetMonths.Width = 167;
            // 
            // gcFleetValue
            // 
            this.gcFleetValue.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcFleetValue.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcFleetValue.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcFleetValue.AppearanceCell.Options.UseBackColor = true;
            this.gcFleetValue.Caption = "Value";
            this.gcFleetValue.FieldName = "AmountStr";
            this.gcFleetValue.Name = "gcFleetValue";
            this.gcFleetValue.OptionsColumn.AllowEdit = false;
            this.gcFleetValue.OptionsColumn.AllowFocus = false;
            this.gcFleetValue.OptionsColumn.ReadOnly = true;
            this.gcFleetValue.Visible = true;
            this.gcFleetValue.VisibleIndex = 6;
            this.gcFleetValue.Width = 151;
            // 
            // grdLicenses
            // 
            this.grdLicenses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLicenses.EmbeddedNavigator.Name = "";
            this.grdLicenses.Location = new System.Drawing.Point(0, 0);
            this.grdLicenses.MainView = this.gvLicenses;
            this.grdLicenses.Name = "grdLicenses";
            this.grdLicenses.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repChkLicenseActive,
            this.repDtLicenseExtension});
            this.grdLicenses.Size = new System.Drawing.Size(1052, 310);
            this.grdLicenses.TabIndex = 10;
            this.grdLicenses.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLicenses});
            // 
            // gvLicenses
            // 
            this.gvLicenses.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvLicenses.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvLicenses.Appearance.Empty.Options.UseBackColor = true;
            this.gvLicenses.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvLicenses.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvLicenses.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvLicenses.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvLicenses.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvLicenses.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvLicenses.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvLicenses.Appearance.OddRow.Options.UseBackColor = true;
            this.gvLicenses.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvLicenses.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvLicenses.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvLicenses.Appearance.Row.Options.UseBackColor = true;
            this.gvLicenses.Appearance.RowSeparator.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvLicenses.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
            this.gvLicenses.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvLicenses.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvLicenses.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvLicenses.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvLicenses.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvLicenses.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvLicenses.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvLicenses.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvLicenses.Appearance.TopNewRow.Options.UseFont = true;
            this.gvLicenses.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvLicenses.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcLicenseActive,
            this.gcLicenseRegistration,
            this.gcLicenseAircraftType,
            this.gcLicensePurchased,
            this.gcLicenseType,
            this.gcLicenseStart,
            this.gcLicenseExpiry,
            this.gcLicenseExtension,
            this.gcLicenseNumberOfMonths,
            this.gcLicenseValue});
            this.gvLicenses.GridControl = this.grdLicenses;
            this.gvLicenses.Name = "gvLicenses";
            this.gvLicenses.OptionsView.ShowAutoFilterRow = true;
            this.gvLicenses.OptionsView.ShowGroupPanel = false;
            this.gvLicenses.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gvLicenses.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcLicenseRegistration, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gcLicenseActive
            // 
            this.gcLicenseActive.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcLicenseActive.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcLicenseActive.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcLicenseActive.AppearanceCell.Options.UseBackColor = true;
            this.gcLicenseActive.Caption = "Active";
            this.gcLicenseActive.ColumnEdit = this.repChkLicenseActive;
            this.gcLicenseActive.FieldName = "Active";
            this.gcLicenseActive.Name = "gcLicenseActive";
            this.gcLicenseActive.OptionsColumn.AllowEdit = false;
            this.gcLicenseActive.OptionsColumn.AllowFocus = false;
            this.gcLicenseActive.OptionsColumn.FixedWidth = true;
            this.gcLicenseActive.OptionsColumn.ReadOnly = true;
            this.gcLicenseActive.Visible = true;
            this.gcLicenseActive.VisibleIndex = 0;
            this.gcLicenseActive.Width = 42;
            // 
            // repChkLicenseActive
            // 
            this.repChkLicenseActive.AutoHeight = false;
            this.repChkLicenseActive.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Default;
            this.repChkLicenseActive.Name = "repChkLicenseActive";
            // 
            // gcLicenseRegistration
            // 
            this.gcLicenseRegistration.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcLicenseRegistration.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcLicenseRegistration.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcLicenseRegistration.AppearanceCell.Options.UseBackColor = true;
            this.gcLicenseRegistration.Caption = "Registration";
            this.gcLicenseRegistration.FieldName = "Registration";
            this.gcLicenseRegistration.Name = "gcLicenseRegistration";
            this.gcLicenseRegistration.OptionsColumn.AllowEdit = false;
            this.gcLicenseRegistration.OptionsColumn.AllowFocus = false;
            this.gcLicenseRegistration.OptionsColumn.ReadOnly = true;
            this.gcLicenseRegistration.Visible = true;
            this.gcLicenseRegistration.VisibleIndex = 2;
            this.gcLicenseRegistration.Width = 207;
            // 
            // gcLicenseAircraftType
            // 
            this.gcLicenseAircraftType.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcLicenseAircraftType.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcLicenseAircraftType.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcLicenseAircraftType.AppearanceCell.Options.UseBackColor = true;
            this.gcLicenseAircraftType.Caption = "Aircraft Type";
            this.gcLicenseAircraftType.FieldName = "AircraftType";
            this.gcLicenseAircraftType.Name = "gcLicenseAircraftType";
            this.gcLicenseAircraftType.OptionsColumn.AllowEdit = false;
            this.gcLicenseAircraftType.OptionsColumn.AllowFocus = false;
            this.gcLicenseAircraftType.OptionsColumn.ReadOnly = true;
            this.gcLicenseAircraftType.Visible = true;
            this.gcLicenseAircraftType.VisibleIndex = 3;
            this.gcLicenseAircraftType.Width = 260;
            // 
            // gcLicensePurchased
            // 
            this.gcLicensePurchased.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcLicensePurchased.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcLicensePurchased.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcLicensePurchased.AppearanceCell.Options.UseBackColor = true;
            this.gcLicensePurchased.Caption = "Purchased";
            this.gcLicensePurchased.FieldName = "PurchaseDate";
            this.gcLicensePurchased.Name = "gcLicensePurchased";
            this.gcLicensePurchased.OptionsColumn.AllowEdit = false;
            this.gcLicensePurchased.OptionsColumn.AllowFocus = false;
            this.gcLicensePurchased.OptionsColumn.FixedWidth = true;
            this.gcLicensePurchased.OptionsColumn.ReadOnly = true;
            this.gcLicensePurchased.Visible = true;
            this.gcLicensePurchased.VisibleIndex = 1;
            this.gcLicensePurchased.Width = 100;
            // 
            // gcLicenseType
            // 
            this.gcLicenseType.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcLicenseType.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcLicenseType.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcLicenseType.AppearanceCell.Options.UseBackColor = true;
            this.gcLicenseType.Caption = "License Type";
            this.gcLicenseType.FieldName = "LicenseTypeStr";
            this.gcLicenseType.Name = "gcLicenseType";
            this.gcLicenseType.OptionsColumn.AllowEdit = false;
            this.gcLicenseType.OptionsColumn.AllowFocus = false;
            this.gcLicenseType.OptionsColumn.ReadOnly = true;
            this.gcLicenseType.Visible = true;
            this.gcLicenseType.VisibleIndex = 4;
            this.gcLicenseType.Width = 244;
            // 
            // gcLicenseStart
            // 
            this.gcLicenseStart.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcLicenseStart.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcLicenseStart.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcLicenseStart.AppearanceCell.Options.UseBackColor = true;
            this.gcLicenseStart.Caption = "Start";
            this.gcLicenseStart.FieldName = "StartDate";
            this.gcLicenseStart.Name = "gcLicenseStart";
            this.gcLicenseStart.OptionsColumn.AllowEdit = false;
            this.gcLicenseStart.OptionsColumn.AllowFocus = false;
            this.gcLicenseStart.OptionsColumn.ReadOnly = true;
            this.gcLicenseStart.Visible = true;
            this.gcLicenseStart.VisibleIndex = 5;
            // 
            // gcLicenseExpiry
            // 
            this.gcLicenseExpiry.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcLicenseExpiry.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcLicenseExpiry.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcLicenseExpiry.AppearanceCell.Options.UseBackColor = true;
            this.gcLicenseExpiry.Caption = "Expiry";
            this.gcLicenseExpiry.FieldName = "ExpiryDate";
            this.gcLicenseExpiry.Name = "gcLicenseExpiry";
            this.gcLicenseExpiry.OptionsColumn.AllowEdit = false;
            this.gcLicenseExpiry.OptionsColumn.AllowFocus = false;
            this.gcLicenseExpiry.OptionsColumn.ReadOnly = true;
            this.gcLicenseExpiry.Visible = true;
            this.gcLicenseExpiry.VisibleIndex = 6;
            // 
            // gcLicenseExtension
            // 
            this.gcLicenseExtension.Caption = "Extension";
            this.gcLicenseExtension.ColumnEdit = this.repDtLicenseExtension;
            this.gcLicenseExtension.FieldName = "ExtensionDate";
            this.gcLicenseExtension.Name = "gcLicenseExtension";
            this.gcLicenseExtension.Visible = true;
            this.gcLicenseExtension.VisibleIndex = 7;
            // 
            // repDtLicenseExtension
            // 
            this.repDtLicenseExtension.AutoHeight = false;
            this.repDtLicenseExtension.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDtLicenseExtension.Name = "repDtLicenseExtension";
            this.repDtLicenseExtension.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gcLicenseNumberOfMonths
            // 
            this.gcLicenseNumberOfMonths.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcLicenseNumberOfMonths.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcLicenseNumberOfMonths.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcLicenseNumberOfMonths.AppearanceCell.Options.UseBackColor = true;
            this.gcLicenseNumberOfMonths.AppearanceCell.Options.UseTextOptions = true;
            this.gcLicenseNumberOfMonths.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcLicenseNumberOfMonths.AppearanceHeader.Options.UseTextOptions = true;
            this.gcLicenseNumberOfMonths.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcLicenseNumberOfMonths.Caption = "# Months";
            this.gcLicenseNumberOfMonths.FieldName = "Months";
            this.gcLicenseNumberOfMonths.Name = "gcLicenseNumberOfMonths";
            this.gcLicenseNumberOfMonths.OptionsColumn.AllowEdit = false;
            this.gcLicenseNumberOfMonths.OptionsColumn.AllowFocus = false;
            this.gcLicenseNumberOfMonths.OptionsColumn.FixedWidth = true;
            this.gcLicenseNumberOfMonths.OptionsColumn.ReadOnly = true;
            this.gcLicenseNumberOfMonths.Visible = true;
            this.gcLicenseNumberOfMonths.VisibleIndex = 8;
            this.gcLicenseNumberOfMonths.Width = 58;
            // 
            // gcLicenseValue
            // 
            this.gcLicenseValue.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcLicenseValue.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcLicenseValue.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcLicenseValue.AppearanceCell.Options.UseBackColor = true;
            this.gcLicenseValue.AppearanceCell.Options.UseTextOptions = true;
            this.gcLicenseValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcLicenseValue.AppearanceHeader.Options.UseTextOptions = true;
            this.gcLicenseValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcLicenseValue.Caption = "Value";
            this.gcLicenseValue.FieldName = "Cost";
            this.gcLicenseValue.Name = "gcLicenseValue";
            this.gcLicenseValue.OptionsColumn.AllowEdit = false;
            this.gcLicenseValue.OptionsColumn.AllowFocus = false;
            this.gcLicenseValue.OptionsColumn.ReadOnly = true;
            this.gcLicenseValue.Visible = true;
            this.gcLicenseValue.VisibleIndex = 9;
            this.gcLicenseValue.Width = 120;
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
            this.btnRefresh,
            this.btnReverse,
            this.btnSaveClose});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 30;
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 2";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSaveClose, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnReverse, true)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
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
            this.btnSave.Caption = "Save Details";
            this.btnSave.Glyph = global::DordaVia.Properties.Resources.Save16;
            this.btnSave.Id = 18;
            this.btnSave.Name = "btnSave";
            this.btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Glyph = global::DordaVia.Properties.Resources.refresh16;
            this.btnRefresh.Id = 27;
            this.btnRefresh.LargeGlyph = global::DordaVia.Properties.Resources.Refresh32;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnReverse
            // 
            this.btnReverse.Caption = "Reverse Transaction";
            this.btnReverse.Glyph = global::DordaVia.Properties.Resources.Rewind16;
            this.btnReverse.Id = 28;
            this.btnReverse.LargeGlyph = global::DordaVia.Properties.Resources.Rewind32;
            this.btnReverse.Name = "btnReverse";
            this.btnReverse.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnReverse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReverse_ItemClick);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(280, 208);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 11;
            this.label1.Text = "label1";
            // 
            // tbcMain
            // 
            this.tbcMain.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tbcMain.Appearance.Options.UseBackColor = true;
            this.tbcMain.BackgroundImage = global::DordaVia.Properties.Resources.CarbonFibreLight;
            this.tbcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcMain.Location = new System.Drawing.Point(0, 209);
            this.tbcMain.Name = "tbcMain";
            this.tbcMain.SelectedTabPage = this.tbpLicenses;
            this.tbcMain.Size = new System.Drawing.Size(1061, 340);
            this.tbcMain.TabIndex = 4;
            this.tbcMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpAirtime,
            this.tbpFleet,
            this.tbpLicenses,
            this.tbpIridium});
            // 
            // tbpLicenses
            // 
            this.tbpLicenses.Controls.Add(this.grdLicenses);
            this.tbpLicenses.Name = "tbpLicenses";
            this.tbpLicenses.Size = new System.Drawing.Size(1052, 310);
            this.tbpLicenses.Text = "Aircraft Licenses";
            // 
            // tbpAirtime
            // 
            this.tbpAirtime.Controls.Add(this.grdAirtime);
            this.tbpAirtime.Name = "tbpAirtime";
            this.tbpAirtime.Size = new System.Drawing.Size(1052, 310);
            this.tbpAirtime.Text = "Client Airtime";
            // 
            // grdAirtime
            // 
            this.grdAirtime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAirtime.EmbeddedNavigator.Name = "";
            this.grdAirtime.Location = new System.Drawing.Point(0, 0);
            this.grdAirtime.MainView = this.gvAirtime;
            this.grdAirtime.Name = "grdAirtime";
            this.grdAirtime.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repChkAirtimeActive});
            this.grdAirtime.Size = new System.Drawing.Size(1052, 310);
            this.grdAirtime.TabIndex = 11;
            this.grdAirtime.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAirtime});
            // 
            // gvAirtime
            // 
            this.gvAirtime.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvAirtime.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvAirtime.Appearance.Empty.Options.UseBackColor = true;
            this.gvAirtime.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvAirtime.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvAirtime.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAirtime.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvAirtime.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvAirtime.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvAirtime.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAirtime.Appearance.OddRow.Options.UseBackColor = true;
            this.gvAirtime.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvAirtime.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvAirtime.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAirtime.Appearance.Row.Options.UseBackColor = true;
            this.gvAirtime.Appearance.RowSeparator.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvAirtime.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
            this.gvAirtime.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAirtime.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvAirtime.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvAirtime.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvAirtime.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvAirtime.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvAirtime.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAirtime.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvAirtime.Appearance.TopNewRow.Options.UseFont = true;
            this.gvAirtime.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvAirtime.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcAirtimeActive,
            this.gcAirtimeType,
            this.gcAirtimePackageSize,
            this.gcAirtimePurchased,
            this.gcAirtimeValue});
            this.gvAirtime.GridControl = this.grdAirtime;
            this.gvAirtime.Name = "gvAirtime";
            this.gvAirtime.OptionsView.ShowAutoFilterRow = true;
            this.gvAirtime.OptionsView.ShowGroupPanel = false;
            this.gvAirtime.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            // 
            // gcAirtimeActive
            // 
            this.gcAirtimeActive.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcAirtimeActive.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcAirtimeActive.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcAirtimeActive.AppearanceCell.Options.UseBackColor = true;
            this.gcAirtimeActive.Caption = "Active";
            this.gcAirtimeActive.ColumnEdit = this.repChkAirtimeActive;
            this.gcAirtimeActive.FieldName = "Active";
            this.gcAirtimeActive.Name = "gcAirtimeActive";
            this.gcAirtimeActive.OptionsColumn.AllowEdit = false;
            this.gcAirtimeActive.OptionsColumn.AllowFocus = false;
            this.gcAirtimeActive.OptionsColumn.FixedWidth = true;
            this.gcAirtimeActive.OptionsColumn.ReadOnly = true;
            this.gcAirtimeActive.Visible = true;
            this.gcAirtimeActive.VisibleIndex = 0;
            this.gcAirtimeActive.Width = 42;
            // 
            // repChkAirtimeActive
            // 
            this.repChkAirtimeActive.AutoHeight = false;
            this.repChkAirtimeActive.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Default;
            this.repChkAirtimeActive.Name = "repChkAirtimeActive";
            // 
            // gcAirtimeType
            // 
            this.gcAirtimeType.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcAirtimeType.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcAirtimeType.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcAirtimeType.AppearanceCell.Options.UseBackColor = true;
            this.gcAirtimeType.Caption = "Airtime Channel";
            this.gcAirtimeType.FieldName = "AirtimeChannelStr";
            this.gcAirtimeType.Name = "gcAirtimeType";
            this.gcAirtimeType.OptionsColumn.AllowEdit = false;
            this.gcAirtimeType.OptionsColumn.AllowFocus = false;
            this.gcAirtimeType.OptionsColumn.ReadOnly = true;
            this.gcAirtimeType.Visible = true;
            this.gcAirtimeType.VisibleIndex = 2;
            this.gcAirtimeType.Width = 345;
            // 
            // gcAirtimePackageSize
            // 
            this.gcAirtimePackageSize.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcAirtimePackageSize.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcAirtimePackageSize.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcAirtimePackageSize.AppearanceCell.Options.UseBackColor = true;
            this.gcAirtimePackageSize.Caption = "Package Size";
            this.gcAirtimePackageSize.FieldName = "Size";
            this.gcAirtimePackageSize.Name = "gcAirtimePackageSize";
            this.gcAirtimePackageSize.OptionsColumn.AllowEdit = false;
            this.gcAirtimePackageSize.OptionsColumn.AllowFocus = false;
            this.gcAirtimePackageSize.OptionsColumn.ReadOnly = true;
            this.gcAirtimePackageSize.Visible = true;
            this.gcAirtimePackageSize.VisibleIndex = 3;
            this.gcAirtimePackageSize.Width = 258;
            // 
            // gcAirtimePurchased
            // 
            this.gcAirtimePurchased.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcAirtimePurchased.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcAirtimePurchased.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcAirtimePurchased.AppearanceCell.Options.UseBackColor = true;
            this.gcAirtimePurchased.Caption = "Purchased";
            this.gcAirtimePurchased.FieldName = "Purchased";
            this.gcAirtimePurchased.Name = "gcAirtimePurchased";
            this.gcAirtimePurchased.OptionsColumn.AllowEdit = false;
            this.gcAirtimePurchased.OptionsColumn.AllowFocus = false;
            this.gcAirtimePurchased.OptionsColumn.FixedWidth = true;
            this.gcAirtimePurchased.OptionsColumn.ReadOnly = true;
            this.gcAirtimePurchased.Visible = true;
            this.gcAirtimePurchased.VisibleIndex = 1;
            this.gcAirtimePurchased.Width = 140;
            // 
            // gcAirtimeValue
            // 
            this.gcAirtimeValue.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcAirtimeValue.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcAirtimeValue.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcAirtimeValue.AppearanceCell.Options.UseBackColor = true;
            this.gcAirtimeValue.AppearanceCell.Options.UseTextOptions = true;
            this.gcAirtimeValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcAirtimeValue.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAirtimeValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcAirtimeValue.Caption = "Value";
            this.gcAirtimeValue.FieldName = "Cost";
            this.gcAirtimeValue.Name = "gcAirtimeValue";
            this.gcAirtimeValue.OptionsColumn.AllowEdit = false;
            this.gcAirtimeValue.OptionsColumn.AllowFocus = false;
            this.gcAirtimeValue.OptionsColumn.ReadOnly = true;
            this.gcAirtimeValue.Visible = true;
            this.gcAirtimeValue.VisibleIndex = 4;
            this.gcAirtimeValue.Width = 246;
            // 
            // tbpFleet
            // 
            this.tbpFleet.Controls.Add(this.grdFleet);
            this.tbpFleet.Name = "tbpFleet";
            this.tbpFleet.Size = new System.Drawing.Size(1052, 310);
            this.tbpFleet.Text = "Fleet Licenses";
            // 
            // tbpIridium
            // 
            this.tbpIridium.Controls.Add(this.grdIridium);
            this.tbpIridium.Name = "tbpIridium";
            this.tbpIridium.Size = new System.Drawing.Size(1052, 310);
            this.tbpIridium.Text = "Iridium Packages";
            // 
            // grdIridium
            // 
            this.grdIridium.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdIridium.EmbeddedNavigator.Name = "";
            this.grdIridium.Location = new System.Drawing.Point(0, 0);
            this.grdIridium.MainView = this.gvIridium;
            this.grdIridium.Name = "grdIridium";
            this.grdIridium.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repChkIridiumActive});
            this.grdIridium.Size = new System.Drawing.Size(1052, 310);
            this.grdIridium.TabIndex = 11;
            this.grdIridium.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvIridium});
            // 
            // gvIridium
            // 
            this.gvIridium.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvIridium.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvIridium.Appearance.Empty.Options.UseBackColor = true;
            this.gvIridium.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvIridium.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvIridium.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvIridium.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvIridium.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvIridium.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvIridium.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvIridium.Appearance.OddRow.Options.UseBackColor = true;
            this.gvIridium.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvIridium.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvIridium.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvIridium.Appearance.Row.Options.UseBackColor = true;
            this.gvIridium.Appearance.RowSeparator.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvIridium.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
            this.gvIridium.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvIridium.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvIridium.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvIridium.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvIridium.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvIridium.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvIridium.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvIridium.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvIridium.Appearance.TopNewRow.Options.UseFont = true;
            this.gvIridium.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvIridium.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcIridiumActive,
            this.gcIridiumRegistration,
            this.gcIridiumAircraftType,
            this.gcIridiumLicenseType,
            this.gcIridiumAirtimeUsage,
            this.gcIridiumPurchased,
            this.gcIridiumStart,
            this.gcIridiumEndDate,
            this.gcIridiumValue});
            this.gvIridium.GridControl = this.grdIridium;
            this.gvIridium.Name = "gvIridium";
            this.gvIridium.OptionsView.ShowAutoFilterRow = true;
            this.gvIridium.OptionsView.ShowGroupPanel = false;
            this.gvIridium.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gvIridium.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcIridiumRegistration, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gcIridiumActive
            // 
            this.gcIridiumActive.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcIridiumActive.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcIridiumActive.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcIridiumActive.AppearanceCell.Options.UseBackColor = true;
            this.gcIridiumActive.Caption = "Active";
            this.gcIridiumActive.ColumnEdit = this.repChkIridiumActive;
            this.gcIridiumActive.FieldName = "Active";
            this.gcIridiumActive.Name = "gcIridiumActive";
            this.gcIridiumActive.OptionsColumn.AllowEdit = false;
            this.gcIridiumActive.OptionsColumn.AllowFocus = false;
            this.gcIridiumActive.OptionsColumn.FixedWidth = true;
            this.gcIridiumActive.OptionsColumn.ReadOnly = true;
            this.gcIridiumActive.Visible = true;
            this.gcIridiumActive.VisibleIndex = 0;
            this.gcIridiumActive.Width = 42;
            // 
            // repChkIridiumActive
            // 
            this.repChkIridiumActive.AutoHeight = false;
            this.repChkIridiumActive.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Default;
            this.repChkIridiumActive.Name = "repChkIridiumActive";
            // 
            // gcIridiumRegistration
            // 
            this.gcIridiumRegistration.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcIridiumRegistration.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcIridiumRegistration.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcIridiumRegistration.AppearanceCell.Options.UseBackColor = true;
            this.gcIridiumRegistration.Caption = "Registration";
            this.gcIridiumRegistration.FieldName = "Registration";
            this.gcIridiumRegistration.Name = "gcIridiumRegistration";
            this.gcIridiumRegistration.OptionsColumn.AllowEdit = false;
            this.gcIridiumRegistration.OptionsColumn.AllowFocus = false;
            this.gcIridiumRegistration.Visible = true;
            this.gcIridiumRegistration.VisibleIndex = 2;
            this.gcIridiumRegistration.Width = 144;
            // 
            // gcIridiumAircraftType
            // 
            this.gcIridiumAircraftType.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcIridiumAircraftType.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcIridiumAircraftType.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcIridiumAircraftType.AppearanceCell.Options.UseBackColor = true;
            this.gcIridiumAircraftType.Caption = "Aircraft Type";
            this.gcIridiumAircraftType.FieldName = "AircraftType";
            this.gcIridiumAircraftType.Name = "gcIridiumAircraftType";
            this.gcIridiumAircraftType.OptionsColumn.AllowEdit = false;
            this.gcIridiumAircraftType.OptionsColumn.AllowFocus = false;
            this.gcIridiumAircraftType.Visible = true;
            this.gcIridiumAircraftType.VisibleIndex = 3;
            this.gcIridiumAircraftType.Width = 180;
            // 
            // gcIridiumLicenseType
            // 
            this.gcIridiumLicenseType.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcIridiumLicenseType.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcIridiumLicenseType.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcIridiumLicenseType.AppearanceCell.Options.UseBackColor = true;
            this.gcIridiumLicenseType.Caption = "License Type";
            this.gcIridiumLicenseType.FieldName = "LicenseTypeStr";
            this.gcIridiumLicenseType.Name = "gcIridiumLicenseType";
            this.gcIridiumLicenseType.OptionsColumn.AllowEdit = false;
            this.gcIridiumLicenseType.OptionsColumn.AllowFocus = false;
            this.gcIridiumLicenseType.Visible = true;
            this.gcIridiumLicenseType.VisibleIndex = 4;
            this.gcIridiumLicenseType.Width = 125;
            // 
            // gcIridiumAirtimeUsage
            // 
            this.gcIridiumAirtimeUsage.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcIridiumAirtimeUsage.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcIridiumAirtimeUsage.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcIridiumAirtimeUsage.AppearanceCell.Options.UseBackColor = true;
            this.gcIridiumAirtimeUsage.Caption = "Usage";
            this.gcIridiumAirtimeUsage.FieldName = "AirtimeUsage";
            this.gcIridiumAirtimeUsage.Name = "gcIridiumAirtimeUsage";
            this.gcIridiumAirtimeUsage.OptionsColumn.AllowEdit = false;
            this.gcIridiumAirtimeUsage.OptionsColumn.AllowFocus = false;
            this.gcIridiumAirtimeUsage.Visible = true;
            this.gcIridiumAirtimeUsage.VisibleIndex = 5;
            this.gcIridiumAirtimeUsage.Width = 125;
            // 
            // gcIridiumPurchased
            // 
            this.gcIridiumPurchased.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcIridiumPurchased.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcIridiumPurchased.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcIridiumPurchased.AppearanceCell.Options.UseBackColor = true;
            this.gcIridiumPurchased.Caption = "Purchased";
            this.gcIridiumPurchased.FieldName = "PurchasedStr";
            this.gcIridiumPurchased.Name = "gcIridiumPurchased";
            this.gcIridiumPurchased.OptionsColumn.AllowEdit = false;
            this.gcIridiumPurchased.OptionsColumn.AllowFocus = false;
            this.gcIridiumPurchased.OptionsColumn.FixedWidth = true;
            this.gcIridiumPurchased.Visible = true;
            this.gcIridiumPurchased.VisibleIndex = 1;
            this.gcIridiumPurchased.Width = 132;
            // 
            // gcIridiumStart
            // 
            this.gcIridiumStart.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcIridiumStart.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcIridiumStart.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcIridiumStart.AppearanceCell.Options.UseBackColor = true;
            this.gcIridiumStart.Caption = "Start";
            this.gcIridiumStart.FieldName = "StartDateStr";
            this.gcIridiumStart.Name = "gcIridiumStart";
            this.gcIridiumStart.OptionsColumn.AllowEdit = false;
            this.gcIridiumStart.OptionsColumn.AllowFocus = false;
            this.gcIridiumStart.OptionsColumn.FixedWidth = true;
            this.gcIridiumStart.Visible = true;
            this.gcIridiumStart.VisibleIndex = 6;
            this.gcIridiumStart.Width = 72;
            // 
            // gcIridiumEndDate
            // 
            this.gcIridiumEndDate.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcIridiumEndDate.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcIridiumEndDate.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcIridiumEndDate.AppearanceCell.Options.UseBackColor = true;
            this.gcIridiumEndDate.Caption = "Expiry";
            this.gcIridiumEndDate.FieldName = "EndDateStr";
            this.gcIridiumEndDate.Name = "gcIridiumEndDate";
            this.gcIridiumEndDate.OptionsColumn.AllowEdit = false;
            this.gcIridiumEndDate.OptionsColumn.AllowFocus = false;
            this.gcIridiumEndDate.OptionsColumn.FixedWidth = true;
            this.gcIridiumEndDate.Visible = true;
            this.gcIridiumEndDate.VisibleIndex = 7;
            this.gcIridiumEndDate.Width = 72;
            // 
            // gcIridiumValue
            // 
            this.gcIridiumValue.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcIridiumValue.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcIridiumValue.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcIridiumValue.AppearanceCell.Options.UseBackColor = true;
            this.gcIridiumValue.Caption = "Value";
            this.gcIridiumValue.FieldName = "PriceStr";
            this.gcIridiumValue.Name = "gcIridiumValue";
            this.gcIridiumValue.OptionsColumn.AllowEdit = false;
            this.gcIridiumValue.OptionsColumn.AllowFocus = false;
            this.gcIridiumValue.Visible = true;
            this.gcIridiumValue.VisibleIndex = 8;
            this.gcIridiumValue.Width = 139;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BackgroundImage = global::DordaVia.Properties.Resources.CarbonFibreLight;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnBilling);
            this.panelControl1.Controls.Add(this.txtNotes);
            this.panelControl1.Controls.Add(this.chkActive);
            this.panelControl1.Controls.Add(this.txtValue);
            this.panelControl1.Controls.Add(this.txtPaymentReference);
            this.panelControl1.Controls.Add(this.txtClient);
            this.panelControl1.Controls.Add(this.txtSalesChannel);
            this.panelControl1.Controls.Add(this.txtTxnRef);
            this.panelControl1.Controls.Add(this.txtPurchased);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.txtInvoiceNumber);
            this.panelControl1.Controls.Add(this.lblDeleteRequested);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 26);
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1061, 183);
            this.panelControl1.TabIndex = 13;
            this.panelControl1.Text = "panelControl1";
            // 
            // btnBilling
            // 
            this.btnBilling.AllowFocus = false;
            this.btnBilling.Image = global::DordaVia.Properties.Resources.Banking16;
            this.btnBilling.Location = new System.Drawing.Point(706, 3);
            this.btnBilling.Name = "btnBilling";
            this.btnBilling.Size = new System.Drawing.Size(105, 25);
            this.btnBilling.TabIndex = 4;
            this.btnBilling.Text = "Billing Details";
            this.btnBilling.Click += new System.EventHandler(this.btnBilling_Click);
            // 
            // txtNotes
            // 
            this.txtNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtNotes.Location = new System.Drawing.Point(344, 31);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(708, 143);
            this.txtNotes.TabIndex = 3;
            // 
            // chkActive
            // 
            this.chkActive.Location = new System.Drawing.Point(5, 155);
            this.chkActive.Name = "chkActive";
            this.chkActive.Properties.Caption = "Active";
            this.chkActive.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkActive.Size = new System.Drawing.Size(134, 18);
            this.chkActive.TabIndex = 0;
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(123, 80);
            this.txtValue.Name = "txtValue";
            this.txtValue.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtValue.Properties.ReadOnly = true;
            this.txtValue.Size = new System.Drawing.Size(164, 20);
            this.txtValue.TabIndex = 2;
            this.txtValue.TabStop = false;
            // 
            // txtPaymentReference
            // 
            this.txtPaymentReference.Location = new System.Drawing.Point(123, 131);
            this.txtPaymentReference.Name = "txtPaymentReference";
            this.txtPaymentReference.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPaymentReference.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPaymentReference.Size = new System.Drawing.Size(164, 20);
            this.txtPaymentReference.TabIndex = 2;
            // 
            // txtClient
            // 
            this.txtClient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtClient.Location = new System.Drawing.Point(123, 6);
            this.txtClient.Name = "txtClient";
            this.txtClient.Properties.ReadOnly = true;
            this.txtClient.Size = new System.Drawing.Size(580, 20);
            this.txtClient.TabIndex = 1;
            // 
            // txtSalesChannel
            // 
            this.txtSalesChannel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSalesChannel.Location = new System.Drawing.Point(902, 6);
            this.txtSalesChannel.Name = "txtSalesChannel";
            this.txtSalesChannel.Properties.ReadOnly = true;
            this.txtSalesChannel.Size = new System.Drawing.Size(150, 20);
            this.txtSalesChannel.TabIndex = 1;
            // 
            // txtTxnRef
            // 
            this.txtTxnRef.Location = new System.Drawing.Point(123, 30);
            this.txtTxnRef.Name = "txtTxnRef";
            this.txtTxnRef.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTxnRef.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTxnRef.Properties.ReadOnly = true;
            this.txtTxnRef.Size = new System.Drawing.Size(164, 20);
            this.txtTxnRef.TabIndex = 1;
            // 
            // txtPurchased
            // 
            this.txtPurchased.Location = new System.Drawing.Point(123, 55);
            this.txtPurchased.Name = "txtPurchased";
            this.txtPurchased.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPurchased.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPurchased.Properties.ReadOnly = true;
            this.txtPurchased.Size = new System.Drawing.Size(164, 20);
            this.txtPurchased.TabIndex = 1;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(7, 9);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(62, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Billable Client";
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl7.Location = new System.Drawing.Point(820, 9);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(67, 13);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Sales Channel";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(7, 33);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(109, 13);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Transaction Reference";
            // 
            // txtInvoiceNumber
            // 
            this.txtInvoiceNumber.Location = new System.Drawing.Point(123, 105);
            this.txtInvoiceNumber.Name = "txtInvoiceNumber";
            this.txtInvoiceNumber.Properties.Appearance.Options.UseTextOptions = true;
            this.txtInvoiceNumber.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtInvoiceNumber.Size = new System.Drawing.Size(164, 20);
            this.txtInvoiceNumber.TabIndex = 1;
            // 
            // lblDeleteRequested
            // 
            this.lblDeleteRequested.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.lblDeleteRequested.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblDeleteRequested.Appearance.Options.UseBackColor = true;
            this.lblDeleteRequested.Appearance.Options.UseForeColor = true;
            this.lblDeleteRequested.Appearance.Options.UseTextOptions = true;
            this.lblDeleteRequested.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDeleteRequested.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDeleteRequested.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblDeleteRequested.Location = new System.Drawing.Point(145, 155);
            this.lblDeleteRequested.Name = "lblDeleteRequested";
            this.lblDeleteRequested.Size = new System.Drawing.Size(142, 19);
            this.lblDeleteRequested.TabIndex = 0;
            this.lblDeleteRequested.Text = "REVERSAL REQUESTED";
            this.lblDeleteRequested.Visible = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(7, 58);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(76, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Purchased Date";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(7, 134);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(95, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Payment Reference";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(7, 108);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(75, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Invoice Number";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(7, 83);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(73, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Purchase Value";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(310, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(28, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Notes";
            // 
            // btnSaveClose
            // 
            this.btnSaveClose.Caption = "Save && Close";
            this.btnSaveClose.Glyph = global::DordaVia.Properties.Resources.Save16;
            this.btnSaveClose.Id = 29;
            this.btnSaveClose.LargeGlyph = global::DordaVia.Properties.Resources.Save32;
            this.btnSaveClose.Name = "btnSaveClose";
            this.btnSaveClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSaveClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveClose_ItemClick);
            // 
            // frmPaymentReconItem
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1061, 549);
            this.ControlBox = false;
            this.Controls.Add(this.tbcMain);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmPaymentReconItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Online Shop Purchase Detail";
            this.Load += new System.EventHandler(this.frmPaymentRecon_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvFleetLicenses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFleet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFleet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkFleetActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLicenses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLicenses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkLicenseActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDtLicenseExtension)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMain)).EndInit();
            this.tbcMain.ResumeLayout(false);
            this.tbpLicenses.ResumeLayout(false);
            this.tbpAirtime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAirtime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAirtime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkAirtimeActive)).EndInit();
            this.tbpFleet.ResumeLayout(false);
            this.tbpIridium.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdIridium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIridium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkIridiumActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesChannel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxnRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchased.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNumber.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Fills the header from _paymentRecon, then loads each component collection by transaction
        /// reference. A tab is enabled and bound only when its collection has rows, so empty
        /// categories stay greyed out. Calling this again rebuilds all four collections, which
        /// throws away any unsaved grid edits.
        /// </summary>
        private void FetchDetails() {
            try {
                // The editable values written here become the baseline that btnClose_ItemClick and
                // SaveDetails compare the editors against. If the displayed text were reformatted
                // here, it would be reported as an unsaved change.
                txtClient.Text = _paymentRecon.Client;
                txtTxnRef.Text = _paymentRecon.TransactionReference;
                txtInvoiceNumber.Text = _paymentRecon.InvoiceNumber;
                txtPaymentReference.Text = _paymentRecon.PaymentReference;
                txtValue.Text = _paymentRecon.BillableStr;
                chkActive.Checked = _paymentRecon.Active;
                txtNotes.Text = _paymentRecon.Comments;
                txtPurchased.Text = _paymentRecon.PurchaseDateStr;
                txtSalesChannel.Text = _paymentRecon.DistributionChannel;
                // Tabs are disabled first so a refresh never leaves a tab open from an earlier
                // load when that collection is now empty.
                tbpAirtime.PageEnabled = false;
                tbpLicenses.PageEnabled = false;
                tbpIridium.PageEnabled = false;
                tbpFleet.PageEnabled = false;

                // This check runs after _paymentRecon has already been read above, so a null value
                // fails there first and is reported through the catch block.
                if (_paymentRecon == null) return;
                // The wait cursor is restored in the finally block, so it is reset even when
                // loading throws.
                this.Cursor = Cursors.WaitCursor;
                // Every collection is built from the same transaction reference, so all four tabs
                // show parts of one purchase.
                _fleetLicenses = new cClientFixedLicenses(_paymentRecon.TransactionReference, "");
                _licenses = new cAircraftLicenses(_paymentRecon.TransactionReference, false, "");
                // Unlike the other three constructors, this one takes the transaction reference as
                // its second argument.
                _airtime = new cClientAirtimes("", _paymentRecon.TransactionReference);
                _iridiumPackages = new cAircraftIridiumPackages(_paymentRecon.TransactionReference, "");

                // DataSource is assigned only when the collection has rows. An empty collection
                // leaves the grid with whatever binding it had from an earlier load, behind a
                // disabled page.
                if (_fleetLicenses != null && _fleetLicenses.Count > 0) {
                    tbpFleet.PageEnabled = true;
                    grdFleet.DataSource = _fleetLicenses;
                }

                if (_licenses != null && _licenses.Count > 0) {
                    tbpLicenses.PageEnabled = true;
                    grdLicenses.DataSource = _licenses;
                }
                if (_airtime != null && _airtime.Count > 0) {
                    tbpAirtime.PageEnabled = true;
                    grdAirtime.DataSource = _airtime;
                }
                if (_iridiumPackages != null && _iridiumPackages.Count > 0) {
                    tbpIridium.PageEnabled = true;
                    grdIridium.DataSource = _iridiumPackages;
                }
                // Once a reversal is requested, saving and reversing are locked and the header
                // panel is read-only. This can tighten the permission-based state set in Load but
                // never loosens it.
                lblDeleteRequested.Visible = _paymentRecon.DeleteRequested;
                btnSave.Enabled = !_paymentRecon.DeleteRequested;
                btnReverse.Enabled = !_paymentRecon.DeleteRequested;
                panelControl1.Enabled = btnSave.Enabled;
            } catch (Exception ex) {
                // Any failure is reported here, and the header may then be left partly filled from
                // the record.
                cGeneralFunctions.ApplicationError(ex);
            } finally {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Write-only property. Assigning it loads the form immediately, so it must be set before
        /// the form is shown, because Load reads _paymentRecon without a null check.
        /// </summary>
        public cPaymentRecon PaymentRecon {
            // Every assignment, including a repeat one, triggers a full reload. It runs before
            // Load when the property is set ahead of showing the form.
            set {
                _paymentRecon = value;
                FetchDetails();
            }
        }
        /// <summary>
        /// Asks once for each collection with pending edits and once for changed header fields;
        /// answering No at any prompt cancels the close. The result is Yes only if a save succeeded
        /// during this session, so the caller can tell when to reload.
        /// </summary>
        private void btnClose_ItemClick(object sender, ItemClickEventArgs e) {
            // Each collection with pending edits gets its own prompt, checked in the order fleet,
            // licences, airtime, Iridium. With two collections changed, the user must answer Yes
            // twice to close.
            try {
                if (_fleetLicenses != null && _fleetLicenses.HasChanges()) {
                    if (MessageBox.Show(this, cGeneralFunctions.ResourceString("There are unsaved changes to these records - " +
                        "are you sure you want to close and lose these changes?"), cGeneralFunctions.ResourceString("Unsaved Changes"), MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                }
                if (_licenses != null && _licenses.HasChanges()) {
                    if (MessageBox.Show(this, cGeneralFunctions.ResourceString("There are unsaved changes to these records - " +
                        "are you sure you want to close and lose these changes?"), cGeneralFunctions.ResourceString("Unsaved Changes"), MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                }
                if (_airtime != null && _airtime.HasChanges() ) {
                    if (MessageBox.Show(this, cGeneralFunctions.ResourceString("There are unsaved changes to these records - " +
                        "are you sure you want to close and lose these changes?"), cGeneralFunctions.ResourceString("Unsaved Changes"), MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                }
                if (_iridiumPackages != null && _iridiumPackages.HasChanges()) {
                    if (MessageBox.Show(this, cGeneralFunctions.ResourceString("There are unsaved changes to these records - " +
                        "are you sure you want to close and lose these changes?"), cGeneralFunctions.ResourceString("Unsaved Changes"), MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                }
                // Only the four editable header fields are compared. Client, transaction
                // reference, value, purchase date and sales channel are read-only, so they cannot
                // differ from the record.
                bool changes = false;
                // Comparisons use the raw text, so spaces around the stored value make it look
                // edited.
                changes |= _paymentRecon.InvoiceNumber != txtInvoiceNumber.Text;
                changes |= _paymentRecon.PaymentReference != txtPaymentReference.Text;
                changes |= _paymentRecon.Active != chkActive.Checked;
                changes |= _paymentRecon.Comments != txtNotes.Text;
                if (changes && MessageBox.Show(this, cGeneralFunctions.ResourceString("There are unsaved changes to these records - " +
                    "are you sure you want to close and lose these changes?"), cGeneralFunctions.ResourceString("Unsaved Changes"), MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

                // When the form was opened with ShowDialog, setting DialogResult closes it. If an
                // exception is caught above, no result is set and the form stays open.
                DialogResult = (_changed) ? DialogResult.Yes : DialogResult.No;
            } catch (Exception ex) {
                // Errors are reported, and the form remains open with its edits intact.
                cGeneralFunctions.ApplicationError(ex);
            }
        }
        /// <summary>
        /// Saves and keeps the form open. Closing afterwards returns Yes because SaveDetails sets
        /// _changed.
        /// </summary>
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SaveDetails();
        }
        /// <summary>
        /// This runs after the PaymentRecon setter when the caller assigns it before showing the
        /// form. It can therefore override the button states that FetchDetails set from
        /// DeleteRequested alone, adding the permission checks.
        /// </summary>
        private void frmPaymentRecon_Load(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                // Save needs the edit permission. Reverse needs either the full or the partial
                // reversal permission. Both stay off once a reversal has been requested. The
                // header panel follows the save state.
                btnSave.Enabled = (_paymentRecon.DeleteRequested == false && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.esEditWebsitePayment)) ;
                btnReverse.Enabled = (_paymentRecon.DeleteRequested == false && (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.esReverseWebsiteFullPayment) || cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.esReverseWebsitePartialPayment)));
                // Only the extension-date column in the licence grid can be edited, and only with
                // this permission.
                gcLicenseExtension.OptionsColumn.AllowEdit = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.esEditAirtimeLicenseSubscriptions);
                panelControl1.Enabled = btnSave.Enabled;
            } catch (Exception ex) {
                cGeneralFunctions.ApplicationError(ex);
            } finally {
                // The cursor is restored here on both the normal and the error path.
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// This re-queries the four collections, but the header is refilled from the in-memory
        /// _paymentRecon, not re-read from storage. Any unsaved grid edits are lost.
        /// </summary>
        private void btnRefresh_ItemClick(object sender, ItemClickEventArgs e) {
            FetchDetails();
        }
        private void btnReverse_ItemClick(object sender, ItemClickEventArgs e) {
            // The label's visibility mirrors DeleteRequested from the last load, so it serves as
            // the "already requested" flag.
            if (lblDeleteRequested.Visible == true) {
                MessageBox.Show(this, "A reversal of this purchase is already underway.", "Reversal Requested", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }
            try {
                // Button2 (No) is the default, so pressing Enter does not start a reversal.
                if (MessageBox.Show (this, "WARNING: Reversal will permanently reverse the entire website purchase. Are you sure you want to continue?", "Confirm Reverse Purchase", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)== DialogResult.No) return;
                this.Cursor = Cursors.WaitCursor;
                // The reversal is addressed by transaction reference alone, so it covers every
                // component listed on the tabs.
                cWebsitePurchases purchases = new cWebsitePurchases(_paymentRecon.TransactionReference);
                // Requests a reversal for the whole purchase by transaction reference. The reload
                // afterwards shows the banner and locks editing.
                purchases.RequestReversal("");
                FetchDetails();
                this.Cursor = Cursors.Default;
            } catch (Exception ex) {
                // There is no finally block here, so the cursor is reset separately on the success
                // path and in this handler.
                this.Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }
        private void btnBilling_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                // The client is looked up by its id as a string key. An Id of 0 is taken as no
                // client record, and nothing opens.
                cClient client = cGeneralFunctions.Clients[_paymentRecon.ClientId.ToString()];
                if (client.Id != 0) {
                    frmClientBilling form = new frmClientBilling();
                    form.Text = "Billing Details - " + client.Name;
                    // The client's billing details are handed to the dialog, and the dialog result
                    // is not read afterwards.
                    form.Billing = client.BillingDetails;
                    // The wait cursor is reset before the modal dialog so it does not stay on
                    // while the billing form is open.
                    this.Cursor = Cursors.Default;
                    form.ShowDialog(this);
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed explicitly here.
                    form.Dispose();
                }
            }catch (Exception ex) {
                cGeneralFunctions.ApplicationError(ex);
            }  finally {
                this.Cursor = Cursors.Default;
            }
        }
        private void btnSaveClose_ItemClick(object sender, ItemClickEventArgs e) {
            // SaveDetails catches its own exceptions, so the next line always runs, even after a
            // failed save.
            SaveDetails();
            // The result is set even when SaveDetails cancelled, found nothing to change or
            // failed, so the caller always reloads.
            this.DialogResult = DialogResult.Yes;
        }
        /// <summary>
        /// Writes the header edits onto every purchased component, then onto the purchase record,
        /// and sets _changed so closing returns Yes. Persist runs per collection, so a failure part
        /// way leaves earlier collections saved while the header fields keep their old values.
        /// </summary>
        private void SaveDetails() {
            try {
                // Moves focus to a hidden label so any editor still open, such as a grid cell,
                // commits its value before the fields are compared.
                label1.Focus();
                this.Cursor = Cursors.WaitCursor;
                bool changes = false;
                // The payment reference is checked first. Declining this prompt, or the
                // deactivation prompt below, returns before anything is written to a collection or
                // to the record.
                if (txtPaymentReference.Text != _paymentRecon.PaymentReference) {
                    // An empty or "TBA" payment reference, in any letter case, counts as unpaid.
                    // Clearing a reference that was real therefore needs confirmation. Going from
                    // one unpaid form to the other, or entering a real reference, saves without
                    // asking.
                    if (txtPaymentReference.Text == "" || txtPaymentReference.Text.ToUpper() == "TBA") {
                        // The stored reference is compared exactly and case-sensitively, while the
                        // new text is upper-cased. For example, a stored "tba" cleared to "" is
                        // not recognised as unpaid, so the warning prompt still appears.
                        if (_paymentRecon.PaymentReference != "" && _paymentRecon.PaymentReference != "TBA") {
                            if (MessageBox.Show(this, "WARNING: This will mark this transaction as unpaid - are you sure you want to continue?", "Mark As Unpaid", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
                                changes = true;
                            } else {
                                this.Cursor = Cursors.Default;
                                return;
                            }
                        } else changes = true;
                    } else changes = true;
                }
                // Invoice number and notes changes are saved without any confirmation.
                changes |= txtInvoiceNumber.Text != _paymentRecon.InvoiceNumber;
                changes |= txtNotes.Text != _paymentRecon.Comments;
                if (chkActive.Checked != _paymentRecon.Active) {
                    // Only deactivation asks for confirmation, because the Active flag is copied
                    // onto every airtime, licence, fleet and satellite row below. Reactivating
                    // goes straight through.
                    if (chkActive.Checked == false) {
                        if (MessageBox.Show(this, "WARNING: This will deactivate all components of this transaction - are you sure you want to continue?", "Mark As Inactive", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
                            changes = true;
                        } else {
                            this.Cursor = Cursors.Default;
                            return;
                        }
                    } else changes = true;

                }
                // Edits made in the licence grid, such as the extension date, count as a change
                // even when no header field moved. This means the header values are also written
                // across every collection.
                if (_licenses != null) changes |= _licenses.HasChanges();
                // The four collections are updated the same way: each row takes the trimmed header
                // values, and a collection is persisted only if that actually changed something.
                // The comparisons above use the untrimmed text, so a value differing only by
                // surrounding spaces is counted as a change.
                if (changes && _airtime != null && _airtime.Count > 0) {
                    foreach (cClientAirtime a in _airtime) {
                        a.Active = chkActive.Checked;
                        a.PaymentReference = txtPaymentReference.Text.Trim();
                        a.InvoiceNumber = txtInvoiceNumber.Text.Trim();
                        a.Notes = txtNotes.Text.Trim();
                    }
                    // Rows are always assigned the header values, but Persist runs only if that
                    // assignment or an earlier grid edit left the collection changed.
                    if (_airtime.HasChanges()) {
                        _airtime.Persist("");
                    }
                }
                if (changes && _licenses != null && _licenses.Count > 0) {
                    foreach (cAircraftLicense l in _licenses) {
                        l.Active = chkActive.Checked;
                        l.PaymentReference = txtPaymentReference.Text.Trim();
                        l.InvoiceNumber = txtInvoiceNumber.Text.Trim();
                        l.Notes = txtNotes.Text.Trim();
                    }
                    if (_licenses.HasChanges()) {
                        // This also writes any extension dates edited in the licence grid, because
                        // those rows are persisted together with the header values.
                        _licenses.Persist("");
                    }
                }
                if (changes && _fleetLicenses != null && _fleetLicenses.Count > 0) {
                    foreach (cClientFixedLicense fl in _fleetLicenses) {
                        fl.Active = chkActive.Checked;
                        fl.PaymentReference = txtPaymentReference.Text.Trim();
                        fl.InvoiceNumber = txtInvoiceNumber.Text.Trim();
                        fl.Notes = txtNotes.Text.Trim();
                    }
                    if (_fleetLicenses.HasChanges()) {
                        _fleetLicenses.Persist("");
                    }
                }
                if (changes && _iridiumPackages != null && _iridiumPackages.Count > 0) {
                    foreach (cAircraftIridiumPackage p in _iridiumPackages) {
                        p.Active = chkActive.Checked;
                        p.PaymentReference = txtPaymentReference.Text.Trim();
                        p.InvoiceNumber = txtInvoiceNumber.Text.Trim();
                        // Satellite packages hold notes in Comments, not Notes.
                        p.Comments = txtNotes.Text.Trim();
                    }
                    if (_iridiumPackages.HasChanges()) {
                        // Collections are persisted one at a time in the order airtime, licences,
                        // fleet, Iridium. If one throws, the later ones are skipped and the record
                        // below is not updated.
                        _iridiumPackages.Persist("");
                    }
                }
                // The cursor is reset before the confirmation or no-changes message box appears.
                this.Cursor = Cursors.Default;
                // For example, if the notes are stored as "A" and the editor holds "A ", changes
                // is true. Each row is assigned the trimmed "A", so no collection may end up
                // changed or persisted. The record still takes "A", _changed becomes true, and the
                // form reloads without any message.
                if (changes) {
                    // These fields are updated only after every persisted collection succeeded. An
                    // exception skips this block, so the record keeps its old values and _changed
                    // keeps its previous state.
                    _paymentRecon.Active = chkActive.Checked;
                    _paymentRecon.Comments = txtNotes.Text.Trim();
                    _paymentRecon.InvoiceNumber = txtInvoiceNumber.Text.Trim();
                    _paymentRecon.PaymentReference = txtPaymentReference.Text.Trim();
                    _changed = true;
                    // Reloads from the stored values, so the form shows the trimmed text and fresh
                    // collections.
                    FetchDetails();
                } else MessageBox.Show(this, "There are no changes to save.", "No Changes Necessary", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            } catch (Exception ex) {
                // Failures are reported here, and edits already applied to rows in memory remain
                // until the next reload.
                cGeneralFunctions.ApplicationError(ex);
            } finally {
                this.Cursor = Cursors.Default;
            }
        }
    }
}
