/*
 * Shows a client's purchase history as a form with four tabbed read-only grids: licenses, airtime,
 * Iridium packages and legacy airtime. On load the client combo is filled, and each change of
 * client or aircraft, or a Refresh click, runs ShowDetails. ShowDetails keeps the chosen client
 * and its loaded collections in private fields. It reloads them from the client's id only when
 * that id changes. On every call it copies the licenses and packages that match the chosen
 * aircraft into new lists, binds them to the grids and enables only the tabs whose lists have
 * rows.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

#endregion

namespace DordaVia
{
	/// <summary>
	/// Shows the licenses, airtime and packages purchased by a client.
	/// </summary>
	public class frmPurchaseHistory : System.Windows.Forms.Form
	{
		#region Variable Definitions

        /// <summary>
        /// The selected client's full license list, built in ShowDetails when the client id
        /// changes. It is never bound to a grid itself; each call copies the rows for the chosen
        /// aircraft into a new list. It is null before any client loads or after a name lookup
        /// fails.
        /// </summary>
        private cAircraftLicenses _licenses = null;
        /// <summary>
        /// The selected client's legacy airtime purchases. Unlike licenses and packages, this
        /// collection is bound to its grid unfiltered, because it has no aircraft to filter by.
        /// </summary>
        private cClientAirtimes _legacyAirtimes = null;
        /// <summary>
        /// The selected client's Iridium package list, loaded and filtered in the same way as
        /// _licenses.
        /// </summary>
        private cAircraftIridiumPackages _packages = null;

        #endregion


        #region Windows Controls

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.ComponentModel.IContainer components;
		private DevExpress.XtraGrid.Columns.GridColumn gcAircraftType;
		private DevExpress.XtraGrid.Columns.GridColumn gcRegistration;
		private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl grdLicenses;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLicenses;
        private DevExpress.XtraGrid.Columns.GridColumn gcPaymentReference;
        private DevExpress.XtraGrid.Columns.GridColumn gcPurchased;
        private DevExpress.XtraGrid.Columns.GridColumn gcComments;
        private DevExpress.XtraGrid.Columns.GridColumn gcActive;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChkActive;
		private DevExpress.XtraGrid.Columns.GridColumn gcStart;
		private DevExpress.XtraGrid.Columns.GridColumn gcExpiry;
		private DevExpress.XtraGrid.Columns.GridColumn gcExtension;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repDate;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repMemo;
		private DevExpress.XtraGrid.Columns.GridColumn gcInvoiceNumber;
		private DevExpress.XtraGrid.Columns.GridColumn gcNotes;
		private DevExpress.XtraGrid.Columns.GridColumn gcLicenseType;
		private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Holds client names only. ShowDetails finds the cClient by indexing
        /// cGeneralFunctions.Clients with the selected item's text, so each entry must match a
        /// client's Name.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbClient;
		private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Holds the registrations of the client's aircraft plus exactly one of the entries
        /// "&lt;All Aircraft&gt;" or "&lt;No Aircraft&gt;". ShowDetails recognises these two
        /// entries by comparing the item's text.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbAircraft;
		private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn gcFleetLicense;
        /// <summary>
        /// The designer selects the Licenses page first, but ShowDetails can disable any page,
        /// including the selected one, when its list is empty.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabMain;
        private DevExpress.XtraTab.XtraTabPage tpgLicenses;
        private DevExpress.XtraTab.XtraTabPage tpgPackages;
        private DevExpress.XtraTab.XtraTabPage tpgLegacyAirtime;
        private DevExpress.XtraGrid.GridControl grdLegacyAirtime;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLegacyAirtime;
        private DevExpress.XtraGrid.Columns.GridColumn gcLAirtimeActive;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChkAirtimeActive;
        private DevExpress.XtraGrid.Columns.GridColumn gcLAirtimeChannel;
        private DevExpress.XtraGrid.Columns.GridColumn gcLPackageSize;
        private DevExpress.XtraGrid.Columns.GridColumn gcLAirtimePurchased;
        private DevExpress.XtraGrid.Columns.GridColumn gcLAirtimePaymentRef;
        private DevExpress.XtraGrid.Columns.GridColumn gcLAirtimeTxnRef;
        private DevExpress.XtraGrid.Columns.GridColumn gcLAirtimeInvoiceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcLAirtimeNotes;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repTxtAirtimeNotes;
        private DevExpress.XtraGrid.GridControl grdPackages;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPackages;
        private DevExpress.XtraGrid.Columns.GridColumn gcPkgActive;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChkPkgActive;
        private DevExpress.XtraGrid.Columns.GridColumn gcPkgRegistration;
        private DevExpress.XtraGrid.Columns.GridColumn gcPkgAircraftType;
        private DevExpress.XtraGrid.Columns.GridColumn gcPkgLicenseType;
        private DevExpress.XtraGrid.Columns.GridColumn gcPkgAirtimeUsage;
        private DevExpress.XtraGrid.Columns.GridColumn gcPkgFleet;
        private DevExpress.XtraGrid.Columns.GridColumn gcPkgPurchased;
        private DevExpress.XtraGrid.Columns.GridColumn gcPkgStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcPkgEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcPkgPaymentRef;
        private DevExpress.XtraGrid.Columns.GridColumn gcPkgTxnRef;
        private DevExpress.XtraGrid.Columns.GridColumn gcPkgInvoiceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcPkgNotes;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repTxtPkgNotes;
        private DevExpress.XtraTab.XtraTabPage tpgAirtime;
        private DevExpress.XtraGrid.GridControl grdAirtime;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAirtime;
        private DevExpress.XtraGrid.Columns.GridColumn gcAirtimeActive;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gcAirtimeChannel;
        private DevExpress.XtraGrid.Columns.GridColumn gcPackageSize;
        private DevExpress.XtraGrid.Columns.GridColumn gcAirtimePurchased;
        private DevExpress.XtraGrid.Columns.GridColumn gcAirtimePaymentRef;
        private DevExpress.XtraGrid.Columns.GridColumn gcAirtimeTxnRef;
        private DevExpress.XtraGrid.Columns.GridColumn gcAirtimeInvoiceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcAirtimeNotes;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;


        #endregion


        #region Constuctors

        /// <summary>
        /// InitializeLanguage must run after InitializeComponent because it overwrites captions
        /// that the designer code has just set. In the reverse order the designer's English
        /// captions would win.
        /// </summary>
        public frmPurchaseHistory()
		{
			InitializeComponent();
            InitializeLanguage();
            
            // DPI scaling is set after InitializeComponent has applied the designer's
            // AutoScaleBaseSize, so it overrides that setting.
            AutoScaleMode = AutoScaleMode.Dpi;
		}

        #endregion


		#region Windows Form Designer generated code

        /// <summary>
        /// Disposes the components container, which owns barManager1 because the bar manager is
        /// constructed with it. The controls themselves are released by the base Form through its
        /// Controls collection.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// Each grid and editor is set up between BeginInit and EndInit, so its settings are
		/// applied together. Every data column is read-only. The Licenses grid sorts by
		/// registration ascending, then expiry descending; the packages grid sorts by purchase text
		/// descending, then registration; both airtime grids sort by purchase date descending.
		/// VisibleIndex, not the order in Columns, sets display order, so Transaction Reference (9)
		/// comes before Payment Reference (10). The notes columns leave editing allowed but are
		/// ReadOnly, so their memo popup can show the text without changing it. The Load and
		/// SelectedIndexChanged handlers are attached here.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPurchaseHistory));
            this.grdLicenses = new DevExpress.XtraGrid.GridControl();
            this.gvLicenses = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcRegistration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAircraftType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLicenseType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFleetLicense = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repChkActive = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPurchased = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExpiry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExtension = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPaymentReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcComments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repMemo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.repDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.label1 = new System.Windows.Forms.Label();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cmbAircraft = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbClient = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tabMain = new DevExpress.XtraTab.XtraTabControl();
            this.tpgLicenses = new DevExpress.XtraTab.XtraTabPage();
            this.tpgAirtime = new DevExpress.XtraTab.XtraTabPage();
            this.grdAirtime = new DevExpress.XtraGrid.GridControl();
            this.gvAirtime = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAirtimeActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcAirtimeChannel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPackageSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAirtimePurchased = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAirtimePaymentRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAirtimeTxnRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAirtimeInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAirtimeNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.tpgPackages = new DevExpress.XtraTab.XtraTabPage();
            this.grdPackages = new DevExpress.XtraGrid.GridControl();
            this.gvPackages = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcPkgActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repChkPkgActive = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcPkgRegistration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPkgAircraftType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPkgLicenseType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPkgAirtimeUsage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPkgFleet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPkgPurchased = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPkgStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPkgEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPkgPaymentRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPkgTxnRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPkgInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPkgNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTxtPkgNotes = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.tpgLegacyAirtime = new DevExpress.XtraTab.XtraTabPage();
            this.grdLegacyAirtime = new DevExpress.XtraGrid.GridControl();
            this.gvLegacyAirtime = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcLAirtimeActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repChkAirtimeActive = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcLAirtimeChannel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLPackageSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLAirtimePurchased = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLAirtimePaymentRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLAirtimeTxnRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLAirtimeInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLAirtimeNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTxtAirtimeNotes = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.grdLicenses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLicenses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAircraft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).BeginInit();
            this.tabMain.SuspendLayout();
            this.tpgLicenses.SuspendLayout();
            this.tpgAirtime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAirtime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAirtime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            this.tpgPackages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPackages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPackages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkPkgActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxtPkgNotes)).BeginInit();
            this.tpgLegacyAirtime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLegacyAirtime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLegacyAirtime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkAirtimeActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxtAirtimeNotes)).BeginInit();
            this.SuspendLayout();
            // 
            // grdLicenses
            // 
            this.grdLicenses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLicenses.EmbeddedNavigator.Name = "";
            this.grdLicenses.Location = new System.Drawing.Point(0, 0);
            this.grdLicenses.MainView = this.gvLicenses;
            this.grdLicenses.Name = "grdLicenses";
            this.grdLicenses.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repChkActive,
            this.repDate,
            this.repMemo});
            this.grdLicenses.Size = new System.Drawing.Size(1052, 476);
            this.grdLicenses.TabIndex = 3;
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
            this.gcRegistration,
            this.gcAircraftType,
            this.gcLicenseType,
            this.gcFleetLicense,
            this.gcActive,
            this.gcPurchased,
            this.gcStart,
            this.gcExpiry,
            this.gcExtension,
            this.gcPaymentReference,
            this.gcComments,
            this.gcInvoiceNumber,
            this.gcNotes});
            this.gvLicenses.GridControl = this.grdLicenses;
            this.gvLicenses.Name = "gvLicenses";
            this.gvLicenses.OptionsView.ShowAutoFilterRow = true;
            this.gvLicenses.OptionsView.ShowGroupPanel = false;
            this.gvLicenses.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gvLicenses.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcRegistration, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcExpiry, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // gcRegistration
            // 
            this.gcRegistration.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcRegistration.AppearanceCell.Options.UseFont = true;
            this.gcRegistration.Caption = "Registration";
            this.gcRegistration.FieldName = "Registration";
            this.gcRegistration.Name = "gcRegistration";
            this.gcRegistration.OptionsColumn.AllowEdit = false;
            this.gcRegistration.OptionsColumn.AllowFocus = false;
            this.gcRegistration.OptionsColumn.ReadOnly = true;
            this.gcRegistration.Visible = true;
            this.gcRegistration.VisibleIndex = 0;
            this.gcRegistration.Width = 78;
            // 
            // gcAircraftType
            // 
            this.gcAircraftType.Caption = "Aircraft Type";
            this.gcAircraftType.FieldName = "AircraftType";
            this.gcAircraftType.Name = "gcAircraftType";
            this.gcAircraftType.OptionsColumn.AllowEdit = false;
            this.gcAircraftType.OptionsColumn.AllowFocus = false;
            this.gcAircraftType.OptionsColumn.ReadOnly = true;
            this.gcAircraftType.Visible = true;
            this.gcAircraftType.VisibleIndex = 1;
            this.gcAircraftType.Width = 97;
            // 
            // gcLicenseType
            // 
            this.gcLicenseType.Caption = "License Type";
            this.gcLicenseType.FieldName = "LicenseDescription";
            this.gcLicenseType.Name = "gcLicenseType";
            this.gcLicenseType.OptionsColumn.AllowEdit = false;
            this.gcLicenseType.OptionsColumn.AllowFocus = false;
            this.gcLicenseType.OptionsColumn.ReadOnly = true;
            this.gcLicenseType.Visible = true;
            this.gcLicenseType.VisibleIndex = 2;
            this.gcLicenseType.Width = 67;
            // 
            // gcFleetLicense
            // 
            this.gcFleetLicense.AppearanceCell.Options.UseTextOptions = true;
            this.gcFleetLicense.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcFleetLicense.AppearanceHeader.Options.UseTextOptions = true;
            this.gcFleetLicense.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcFleetLicense.Caption = "Fleet";
            this.gcFleetLicense.ColumnEdit = this.repChkActive;
            this.gcFleetLicense.FieldName = "Fleet";
            this.gcFleetLicense.Name = "gcFleetLicense";
            this.gcFleetLicense.OptionsColumn.AllowEdit = false;
            this.gcFleetLicense.OptionsColumn.AllowFocus = false;
            this.gcFleetLicense.OptionsColumn.ReadOnly = true;
            this.gcFleetLicense.Visible = true;
            this.gcFleetLicense.VisibleIndex = 3;
            this.gcFleetLicense.Width = 40;
            // 
            // repChkActive
            // 
            this.repChkActive.AutoHeight = false;
            this.repChkActive.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.repChkActive.Name = "repChkActive";
            // 
            // gcActive
            // 
            this.gcActive.AppearanceCell.Options.UseTextOptions = true;
            this.gcActive.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcActive.AppearanceHeader.Options.UseTextOptions = true;
            this.gcActive.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcActive.Caption = "Active";
            this.gcActive.ColumnEdit = this.repChkActive;
            this.gcActive.DisplayFormat.FormatString = "d";
            this.gcActive.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcActive.FieldName = "Active";
            this.gcActive.Name = "gcActive";
            this.gcActive.OptionsColumn.AllowEdit = false;
            this.gcActive.OptionsColumn.FixedWidth = true;
            this.gcActive.OptionsColumn.ReadOnly = true;
            this.gcActive.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcActive.Visible = true;
            this.gcActive.VisibleIndex = 4;
            this.gcActive.Width = 40;
            // 
            // gcPurchased
            // 
            this.gcPurchased.Caption = "Purchased";
            this.gcPurchased.FieldName = "PurchaseDate";
            this.gcPurchased.Name = "gcPurchased";
            this.gcPurchased.OptionsColumn.AllowEdit = false;
            this.gcPurchased.OptionsColumn.AllowFocus = false;
            this.gcPurchased.OptionsColumn.FixedWidth = true;
            this.gcPurchased.OptionsColumn.ReadOnly = true;
            this.gcPurchased.Visible = true;
            this.gcPurchased.VisibleIndex = 5;
            this.gcPurchased.Width = 90;
            // 
            // gcStart
            // 
            this.gcStart.Caption = "Start";
            this.gcStart.FieldName = "StartDate";
            this.gcStart.Name = "gcStart";
            this.gcStart.OptionsColumn.AllowEdit = false;
            this.gcStart.OptionsColumn.AllowFocus = false;
            this.gcStart.OptionsColumn.FixedWidth = true;
            this.gcStart.OptionsColumn.ReadOnly = true;
            this.gcStart.Visible = true;
            this.gcStart.VisibleIndex = 6;
            this.gcStart.Width = 93;
            // 
            // gcExpiry
            // 
            this.gcExpiry.Caption = "Expiry";
            this.gcExpiry.FieldName = "ExpiryDateValue";
            this.gcExpiry.Name = "gcExpiry";
            this.gcExpiry.OptionsColumn.AllowEdit = false;
            this.gcExpiry.OptionsColumn.AllowFocus = false;
            this.gcExpiry.OptionsColumn.FixedWidth = true;
            this.gcExpiry.OptionsColumn.ReadOnly = true;
            this.gcExpiry.Visible = true;
            this.gcExpiry.VisibleIndex = 7;
            this.gcExpiry.Width = 92;
            // 
            // gcExtension
            // 
            this.gcExtension.Caption = "Extension";
            this.gcExtension.FieldName = "ExtensionDate";
            this.gcExtension.Name = "gcExtension";
            this.gcExtension.OptionsColumn.AllowEdit = false;
            this.gcExtension.OptionsColumn.ReadOnly = true;
            this.gcExtension.Visible = true;
            this.gcExtension.VisibleIndex = 8;
            this.gcExtension.Width = 86;
            // 
            // gcPaymentReference
            // 
            this.gcPaymentReference.Caption = "Payment Reference";
            this.gcPaymentReference.FieldName = "PaymentReference";
            this.gcPaymentReference.Name = "gcPaymentReference";
            this.gcPaymentReference.OptionsColumn.AllowEdit = false;
            this.gcPaymentReference.OptionsColumn.ReadOnly = true;
            this.gcPaymentReference.Visible = true;
            this.gcPaymentReference.VisibleIndex = 10;
            this.gcPaymentReference.Width = 99;
            // 
            // gcComments
            // 
            this.gcComments.Caption = "Transaction Reference";
            this.gcComments.FieldName = "Comments";
            this.gcComments.Name = "gcComments";
            this.gcComments.OptionsColumn.AllowEdit = false;
            this.gcComments.OptionsColumn.ReadOnly = true;
            this.gcComments.Visible = true;
            this.gcComments.VisibleIndex = 9;
            this.gcComments.Width = 83;
            // 
            // gcInvoiceNumber
            // 
            this.gcInvoiceNumber.Caption = "Invoice Number";
            this.gcInvoiceNumber.FieldName = "InvoiceNumber";
            this.gcInvoiceNumber.Name = "gcInvoiceNumber";
            this.gcInvoiceNumber.OptionsColumn.AllowEdit = false;
            this.gcInvoiceNumber.OptionsColumn.ReadOnly = true;
            this.gcInvoiceNumber.Visible = true;
            this.gcInvoiceNumber.VisibleIndex = 11;
            this.gcInvoiceNumber.Width = 71;
            // 
            // gcNotes
            // 
            this.gcNotes.Caption = "Notes";
            this.gcNotes.ColumnEdit = this.repMemo;
            this.gcNotes.FieldName = "Notes";
            this.gcNotes.Name = "gcNotes";
            this.gcNotes.OptionsColumn.ReadOnly = true;
            this.gcNotes.Visible = true;
            this.gcNotes.VisibleIndex = 12;
            this.gcNotes.Width = 104;
            // 
            // repMemo
            // 
            this.repMemo.AutoHeight = false;
            this.repMemo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.Utils.HorzAlignment.Far, global::DordaVia.Properties.Resources.Notes16)});
            this.repMemo.Name = "repMemo";
            this.repMemo.ShowIcon = false;
            // 
            // repDate
            // 
            this.repDate.AutoHeight = false;
            this.repDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(resources.GetObject("repDate.Buttons"))))});
            this.repDate.Name = "repDate";
            this.repDate.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repDate.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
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
            this.btnRefresh});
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
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefresh, true)});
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
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1061, 26);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 566);
            this.barDockControlBottom.Size = new System.Drawing.Size(1061, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 26);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 540);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1061, 26);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 540);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(280, 208);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 11;
            this.label1.Text = "label1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cmbAircraft);
            this.panelControl1.Controls.Add(this.cmbClient);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 26);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1061, 33);
            this.panelControl1.TabIndex = 13;
            this.panelControl1.Text = "panelControl1";
            // 
            // cmbAircraft
            // 
            this.cmbAircraft.Location = new System.Drawing.Point(437, 6);
            this.cmbAircraft.Name = "cmbAircraft";
            this.cmbAircraft.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAircraft.Properties.Sorted = true;
            this.cmbAircraft.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbAircraft.Size = new System.Drawing.Size(146, 20);
            this.cmbAircraft.TabIndex = 2;
            this.cmbAircraft.SelectedIndexChanged += new System.EventHandler(this.cmbAircraft_SelectedIndexChanged);
            // 
            // cmbClient
            // 
            this.cmbClient.Location = new System.Drawing.Point(58, 6);
            this.cmbClient.Name = "cmbClient";
            this.cmbClient.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbClient.Properties.Sorted = true;
            this.cmbClient.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbClient.Size = new System.Drawing.Size(312, 20);
            this.cmbClient.TabIndex = 1;
            this.cmbClient.SelectedIndexChanged += new System.EventHandler(this.cmbClient_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(386, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Aircraft";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(27, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Client";
            // 
            // tabMain
            // 
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 59);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedTabPage = this.tpgLicenses;
            this.tabMain.Size = new System.Drawing.Size(1061, 507);
            this.tabMain.TabIndex = 14;
            this.tabMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpgLicenses,
            this.tpgAirtime,
            this.tpgPackages,
            this.tpgLegacyAirtime});
            // 
            // tpgLicenses
            // 
            this.tpgLicenses.Controls.Add(this.grdLicenses);
            this.tpgLicenses.Name = "tpgLicenses";
            this.tpgLicenses.Size = new System.Drawing.Size(1052, 476);
            this.tpgLicenses.Text = "Licenses";
            // 
            // tpgAirtime
            // 
            this.tpgAirtime.Controls.Add(this.grdAirtime);
            this.tpgAirtime.Name = "tpgAirtime";
            this.tpgAirtime.Size = new System.Drawing.Size(1052, 476);
            this.tpgAirtime.Text = "Airtime";
            // 
            // grdAirtime
            // 
            this.grdAirtime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAirtime.EmbeddedNavigator.Name = "";
            this.grdAirtime.Location = new System.Drawing.Point(0, 0);
            this.grdAirtime.MainView = this.gvAirtime;
            this.grdAirtime.Name = "grdAirtime";
            this.grdAirtime.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemMemoExEdit1});
            this.grdAirtime.Size = new System.Drawing.Size(1052, 476);
            this.grdAirtime.TabIndex = 12;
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
            this.gcAirtimeChannel,
            this.gcPackageSize,
            this.gcAirtimePurchased,
            this.gcAirtimePaymentRef,
            this.gcAirtimeTxnRef,
            this.gcAirtimeInvoiceNumber,
            this.gcAirtimeNotes});
            this.gvAirtime.GridControl = this.grdAirtime;
            this.gvAirtime.Name = "gvAirtime";
            this.gvAirtime.OptionsView.ShowAutoFilterRow = true;
            this.gvAirtime.OptionsView.ShowGroupPanel = false;
            this.gvAirtime.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gvAirtime.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcAirtimePurchased, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // gcAirtimeActive
            // 
            this.gcAirtimeActive.AppearanceCell.Options.UseTextOptions = true;
            this.gcAirtimeActive.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcAirtimeActive.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAirtimeActive.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcAirtimeActive.Caption = "Active";
            this.gcAirtimeActive.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gcAirtimeActive.DisplayFormat.FormatString = "d";
            this.gcAirtimeActive.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcAirtimeActive.FieldName = "Active";
            this.gcAirtimeActive.Name = "gcAirtimeActive";
            this.gcAirtimeActive.OptionsColumn.AllowEdit = false;
            this.gcAirtimeActive.OptionsColumn.AllowFocus = false;
            this.gcAirtimeActive.OptionsColumn.FixedWidth = true;
            this.gcAirtimeActive.OptionsColumn.ReadOnly = true;
            this.gcAirtimeActive.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcAirtimeActive.Visible = true;
            this.gcAirtimeActive.VisibleIndex = 2;
            this.gcAirtimeActive.Width = 55;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gcAirtimeChannel
            // 
            this.gcAirtimeChannel.Caption = "Airtime Channel";
            this.gcAirtimeChannel.FieldName = "AirtimeChannelStr";
            this.gcAirtimeChannel.Name = "gcAirtimeChannel";
            this.gcAirtimeChannel.OptionsColumn.AllowEdit = false;
            this.gcAirtimeChannel.OptionsColumn.AllowFocus = false;
            this.gcAirtimeChannel.OptionsColumn.ReadOnly = true;
            this.gcAirtimeChannel.Visible = true;
            this.gcAirtimeChannel.VisibleIndex = 0;
            // 
            // gcPackageSize
            // 
            this.gcPackageSize.Caption = "Package Size";
            this.gcPackageSize.FieldName = "Size";
            this.gcPackageSize.Name = "gcPackageSize";
            this.gcPackageSize.OptionsColumn.AllowEdit = false;
            this.gcPackageSize.OptionsColumn.AllowFocus = false;
            this.gcPackageSize.OptionsColumn.ReadOnly = true;
            this.gcPackageSize.Visible = true;
            this.gcPackageSize.VisibleIndex = 1;
            this.gcPackageSize.Width = 73;
            // 
            // gcAirtimePurchased
            // 
            this.gcAirtimePurchased.Caption = "Purchased";
            this.gcAirtimePurchased.FieldName = "Purchased";
            this.gcAirtimePurchased.Name = "gcAirtimePurchased";
            this.gcAirtimePurchased.OptionsColumn.AllowEdit = false;
            this.gcAirtimePurchased.OptionsColumn.AllowFocus = false;
            this.gcAirtimePurchased.OptionsColumn.FixedWidth = true;
            this.gcAirtimePurchased.OptionsColumn.ReadOnly = true;
            this.gcAirtimePurchased.Visible = true;
            this.gcAirtimePurchased.VisibleIndex = 3;
            this.gcAirtimePurchased.Width = 140;
            // 
            // gcAirtimePaymentRef
            // 
            this.gcAirtimePaymentRef.Caption = "Payment Reference";
            this.gcAirtimePaymentRef.FieldName = "PaymentReference";
            this.gcAirtimePaymentRef.Name = "gcAirtimePaymentRef";
            this.gcAirtimePaymentRef.OptionsColumn.AllowEdit = false;
            this.gcAirtimePaymentRef.OptionsColumn.AllowFocus = false;
            this.gcAirtimePaymentRef.OptionsColumn.ReadOnly = true;
            this.gcAirtimePaymentRef.Visible = true;
            this.gcAirtimePaymentRef.VisibleIndex = 5;
            this.gcAirtimePaymentRef.Width = 116;
            // 
            // gcAirtimeTxnRef
            // 
            this.gcAirtimeTxnRef.Caption = "Transaction Reference";
            this.gcAirtimeTxnRef.FieldName = "Comment";
            this.gcAirtimeTxnRef.Name = "gcAirtimeTxnRef";
            this.gcAirtimeTxnRef.OptionsColumn.AllowEdit = false;
            this.gcAirtimeTxnRef.OptionsColumn.AllowFocus = false;
            this.gcAirtimeTxnRef.OptionsColumn.ReadOnly = true;
            this.gcAirtimeTxnRef.Visible = true;
            this.gcAirtimeTxnRef.VisibleIndex = 4;
            this.gcAirtimeTxnRef.Width = 142;
            // 
            // gcAirtimeInvoiceNumber
            // 
            this.gcAirtimeInvoiceNumber.Caption = "Invoice Number";
            this.gcAirtimeInvoiceNumber.FieldName = "InvoiceNumber";
            this.gcAirtimeInvoiceNumber.Name = "gcAirtimeInvoiceNumber";
            this.gcAirtimeInvoiceNumber.OptionsColumn.AllowEdit = false;
            this.gcAirtimeInvoiceNumber.OptionsColumn.AllowFocus = false;
            this.gcAirtimeInvoiceNumber.OptionsColumn.ReadOnly = true;
            this.gcAirtimeInvoiceNumber.Visible = true;
            this.gcAirtimeInvoiceNumber.VisibleIndex = 6;
            this.gcAirtimeInvoiceNumber.Width = 91;
            // 
            // gcAirtimeNotes
            // 
            this.gcAirtimeNotes.Caption = "Notes";
            this.gcAirtimeNotes.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.gcAirtimeNotes.FieldName = "Notes";
            this.gcAirtimeNotes.Name = "gcAirtimeNotes";
            this.gcAirtimeNotes.OptionsColumn.AllowFocus = false;
            this.gcAirtimeNotes.OptionsColumn.ReadOnly = true;
            this.gcAirtimeNotes.Visible = true;
            this.gcAirtimeNotes.VisibleIndex = 7;
            this.gcAirtimeNotes.Width = 179;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.Utils.HorzAlignment.Far, global::DordaVia.Properties.Resources.Notes16)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // tpgPackages
            // 
            this.tpgPackages.Controls.Add(this.grdPackages);
            this.tpgPackages.Name = "tpgPackages";
            this.tpgPackages.Size = new System.Drawing.Size(1052, 476);
            this.tpgPackages.Text = "Iridium Packages";
            // 
            // grdPackages
            // 
            this.grdPackages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPackages.EmbeddedNavigator.Name = "";
            this.grdPackages.Location = new System.Drawing.Point(0, 0);
            this.grdPackages.MainView = this.gvPackages;
            this.grdPackages.Name = "grdPackages";
            this.grdPackages.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repChkPkgActive,
            this.repTxtPkgNotes});
            this.grdPackages.Size = new System.Drawing.Size(1052, 476);
            this.grdPackages.TabIndex = 11;
            this.grdPackages.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPackages});
            // 
            // gvPackages
            // 
            this.gvPackages.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvPackages.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvPackages.Appearance.Empty.Options.UseBackColor = true;
            this.gvPackages.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvPackages.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvPackages.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvPackages.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvPackages.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvPackages.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvPackages.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvPackages.Appearance.OddRow.Options.UseBackColor = true;
            this.gvPackages.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvPackages.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvPackages.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvPackages.Appearance.Row.Options.UseBackColor = true;
            this.gvPackages.Appearance.RowSeparator.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvPackages.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
            this.gvPackages.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvPackages.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvPackages.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvPackages.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvPackages.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvPackages.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvPackages.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvPackages.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvPackages.Appearance.TopNewRow.Options.UseFont = true;
            this.gvPackages.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvPackages.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcPkgActive,
            this.gcPkgRegistration,
            this.gcPkgAircraftType,
            this.gcPkgLicenseType,
            this.gcPkgAirtimeUsage,
            this.gcPkgFleet,
            this.gcPkgPurchased,
            this.gcPkgStartDate,
            this.gcPkgEndDate,
            this.gcPkgPaymentRef,
            this.gcPkgTxnRef,
            this.gcPkgInvoiceNumber,
            this.gcPkgNotes});
            this.gvPackages.GridControl = this.grdPackages;
            this.gvPackages.Name = "gvPackages";
            this.gvPackages.OptionsView.ShowAutoFilterRow = true;
            this.gvPackages.OptionsView.ShowGroupPanel = false;
            this.gvPackages.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gvPackages.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcPkgPurchased, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcPkgRegistration, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gcPkgActive
            // 
            this.gcPkgActive.AppearanceCell.Options.UseTextOptions = true;
            this.gcPkgActive.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPkgActive.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPkgActive.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPkgActive.Caption = "Active";
            this.gcPkgActive.ColumnEdit = this.repChkPkgActive;
            this.gcPkgActive.DisplayFormat.FormatString = "d";
            this.gcPkgActive.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcPkgActive.FieldName = "Active";
            this.gcPkgActive.Name = "gcPkgActive";
            this.gcPkgActive.OptionsColumn.AllowEdit = false;
            this.gcPkgActive.OptionsColumn.AllowFocus = false;
            this.gcPkgActive.OptionsColumn.FixedWidth = true;
            this.gcPkgActive.OptionsColumn.ReadOnly = true;
            this.gcPkgActive.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcPkgActive.Visible = true;
            this.gcPkgActive.VisibleIndex = 4;
            this.gcPkgActive.Width = 40;
            // 
            // repChkPkgActive
            // 
            this.repChkPkgActive.AutoHeight = false;
            this.repChkPkgActive.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.repChkPkgActive.Name = "repChkPkgActive";
            // 
            // gcPkgRegistration
            // 
            this.gcPkgRegistration.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcPkgRegistration.AppearanceCell.Options.UseFont = true;
            this.gcPkgRegistration.Caption = "Registration";
            this.gcPkgRegistration.FieldName = "Registration";
            this.gcPkgRegistration.Name = "gcPkgRegistration";
            this.gcPkgRegistration.OptionsColumn.AllowEdit = false;
            this.gcPkgRegistration.OptionsColumn.AllowFocus = false;
            this.gcPkgRegistration.OptionsColumn.ReadOnly = true;
            this.gcPkgRegistration.Visible = true;
            this.gcPkgRegistration.VisibleIndex = 0;
            this.gcPkgRegistration.Width = 77;
            // 
            // gcPkgAircraftType
            // 
            this.gcPkgAircraftType.Caption = "Aircraft Type";
            this.gcPkgAircraftType.FieldName = "AircraftType";
            this.gcPkgAircraftType.Name = "gcPkgAircraftType";
            this.gcPkgAircraftType.OptionsColumn.AllowEdit = false;
            this.gcPkgAircraftType.OptionsColumn.AllowFocus = false;
            this.gcPkgAircraftType.OptionsColumn.ReadOnly = true;
            this.gcPkgAircraftType.Visible = true;
            this.gcPkgAircraftType.VisibleIndex = 1;
            this.gcPkgAircraftType.Width = 96;
            // 
            // gcPkgLicenseType
            // 
            this.gcPkgLicenseType.Caption = "License Type";
            this.gcPkgLicenseType.FieldName = "LicenseTypeStr";
            this.gcPkgLicenseType.Name = "gcPkgLicenseType";
            this.gcPkgLicenseType.OptionsColumn.AllowEdit = false;
            this.gcPkgLicenseType.OptionsColumn.AllowFocus = false;
            this.gcPkgLicenseType.OptionsColumn.ReadOnly = true;
            this.gcPkgLicenseType.Visible = true;
            this.gcPkgLicenseType.VisibleIndex = 2;
            // 
            // gcPkgAirtimeUsage
            // 
            this.gcPkgAirtimeUsage.Caption = "Usage";
            this.gcPkgAirtimeUsage.FieldName = "AirtimeUsage";
            this.gcPkgAirtimeUsage.Name = "gcPkgAirtimeUsage";
            this.gcPkgAirtimeUsage.OptionsColumn.AllowEdit = false;
            this.gcPkgAirtimeUsage.OptionsColumn.AllowFocus = false;
            this.gcPkgAirtimeUsage.OptionsColumn.ReadOnly = true;
            this.gcPkgAirtimeUsage.Visible = true;
            this.gcPkgAirtimeUsage.VisibleIndex = 8;
            // 
            // gcPkgFleet
            // 
            this.gcPkgFleet.Caption = "Fleet";
            this.gcPkgFleet.ColumnEdit = this.repChkPkgActive;
            this.gcPkgFleet.FieldName = "FleetMember";
            this.gcPkgFleet.Name = "gcPkgFleet";
            this.gcPkgFleet.OptionsColumn.AllowEdit = false;
            this.gcPkgFleet.OptionsColumn.AllowFocus = false;
            this.gcPkgFleet.OptionsColumn.FixedWidth = true;
            this.gcPkgFleet.OptionsColumn.ReadOnly = true;
            this.gcPkgFleet.Visible = true;
            this.gcPkgFleet.VisibleIndex = 3;
            this.gcPkgFleet.Width = 50;
            // 
            // gcPkgPurchased
            // 
            this.gcPkgPurchased.Caption = "Purchased";
            this.gcPkgPurchased.FieldName = "PurchasedStr";
            this.gcPkgPurchased.Name = "gcPkgPurchased";
            this.gcPkgPurchased.OptionsColumn.AllowEdit = false;
            this.gcPkgPurchased.OptionsColumn.AllowFocus = false;
            this.gcPkgPurchased.OptionsColumn.FixedWidth = true;
            this.gcPkgPurchased.OptionsColumn.ReadOnly = true;
            this.gcPkgPurchased.Visible = true;
            this.gcPkgPurchased.VisibleIndex = 5;
            this.gcPkgPurchased.Width = 72;
            // 
            // gcPkgStartDate
            // 
            this.gcPkgStartDate.Caption = "Start";
            this.gcPkgStartDate.FieldName = "StartDateStr";
            this.gcPkgStartDate.Name = "gcPkgStartDate";
            this.gcPkgStartDate.OptionsColumn.AllowEdit = false;
            this.gcPkgStartDate.OptionsColumn.AllowFocus = false;
            this.gcPkgStartDate.OptionsColumn.FixedWidth = true;
            this.gcPkgStartDate.OptionsColumn.ReadOnly = true;
            this.gcPkgStartDate.Visible = true;
            this.gcPkgStartDate.VisibleIndex = 6;
            this.gcPkgStartDate.Width = 72;
            // 
            // gcPkgEndDate
            // 
            this.gcPkgEndDate.Caption = "Expiry";
            this.gcPkgEndDate.FieldName = "EndDateStr";
            this.gcPkgEndDate.Name = "gcPkgEndDate";
            this.gcPkgEndDate.OptionsColumn.AllowEdit = false;
            this.gcPkgEndDate.OptionsColumn.AllowFocus = false;
            this.gcPkgEndDate.OptionsColumn.FixedWidth = true;
            this.gcPkgEndDate.OptionsColumn.ReadOnly = true;
            this.gcPkgEndDate.Visible = true;
            this.gcPkgEndDate.VisibleIndex = 7;
            this.gcPkgEndDate.Width = 72;
            // 
            // gcPkgPaymentRef
            // 
            this.gcPkgPaymentRef.Caption = "Payment Reference";
            this.gcPkgPaymentRef.FieldName = "PaymentReference";
            this.gcPkgPaymentRef.Name = "gcPkgPaymentRef";
            this.gcPkgPaymentRef.OptionsColumn.AllowEdit = false;
            this.gcPkgPaymentRef.OptionsColumn.AllowFocus = false;
            this.gcPkgPaymentRef.OptionsColumn.ReadOnly = true;
            this.gcPkgPaymentRef.Visible = true;
            this.gcPkgPaymentRef.VisibleIndex = 10;
            this.gcPkgPaymentRef.Width = 109;
            // 
            // gcPkgTxnRef
            // 
            this.gcPkgTxnRef.Caption = "Transaction Reference";
            this.gcPkgTxnRef.FieldName = "Comments";
            this.gcPkgTxnRef.Name = "gcPkgTxnRef";
            this.gcPkgTxnRef.OptionsColumn.AllowEdit = false;
            this.gcPkgTxnRef.OptionsColumn.AllowFocus = false;
            this.gcPkgTxnRef.OptionsColumn.ReadOnly = true;
            this.gcPkgTxnRef.Visible = true;
            this.gcPkgTxnRef.VisibleIndex = 9;
            this.gcPkgTxnRef.Width = 93;
            // 
            // gcPkgInvoiceNumber
            // 
            this.gcPkgInvoiceNumber.Caption = "Invoice Number";
            this.gcPkgInvoiceNumber.FieldName = "InvoiceNumber";
            this.gcPkgInvoiceNumber.Name = "gcPkgInvoiceNumber";
            this.gcPkgInvoiceNumber.OptionsColumn.AllowEdit = false;
            this.gcPkgInvoiceNumber.OptionsColumn.AllowFocus = false;
            this.gcPkgInvoiceNumber.OptionsColumn.ReadOnly = true;
            this.gcPkgInvoiceNumber.Visible = true;
            this.gcPkgInvoiceNumber.VisibleIndex = 11;
            this.gcPkgInvoiceNumber.Width = 79;
            // 
            // gcPkgNotes
            // 
            this.gcPkgNotes.Caption = "Notes";
            this.gcPkgNotes.ColumnEdit = this.repTxtPkgNotes;
            this.gcPkgNotes.FieldName = "Comments";
            this.gcPkgNotes.Name = "gcPkgNotes";
            this.gcPkgNotes.OptionsColumn.ReadOnly = true;
            this.gcPkgNotes.Visible = true;
            this.gcPkgNotes.VisibleIndex = 12;
            this.gcPkgNotes.Width = 105;
            // 
            // repTxtPkgNotes
            // 
            this.repTxtPkgNotes.AutoHeight = false;
            this.repTxtPkgNotes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.Utils.HorzAlignment.Far, global::DordaVia.Properties.Resources.Notes16)});
            this.repTxtPkgNotes.Name = "repTxtPkgNotes";
            this.repTxtPkgNotes.ShowIcon = false;
            // 
            // tpgLegacyAirtime
            // 
            this.tpgLegacyAirtime.Controls.Add(this.grdLegacyAirtime);
            this.tpgLegacyAirtime.Name = "tpgLegacyAirtime";
            this.tpgLegacyAirtime.Size = new System.Drawing.Size(1052, 476);
            this.tpgLegacyAirtime.Text = "Legacy Airtime";
            // 
            // grdLegacyAirtime
            // 
            this.grdLegacyAirtime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLegacyAirtime.EmbeddedNavigator.Name = "";
            this.grdLegacyAirtime.Location = new System.Drawing.Point(0, 0);
            this.grdLegacyAirtime.MainView = this.gvLegacyAirtime;
            this.grdLegacyAirtime.Name = "grdLegacyAirtime";
            this.grdLegacyAirtime.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repChkAirtimeActive,
            this.repTxtAirtimeNotes});
            this.grdLegacyAirtime.Size = new System.Drawing.Size(1052, 476);
            this.grdLegacyAirtime.TabIndex = 11;
            this.grdLegacyAirtime.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLegacyAirtime});
            // 
            // gvLegacyAirtime
            // 
            this.gvLegacyAirtime.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvLegacyAirtime.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvLegacyAirtime.Appearance.Empty.Options.UseBackColor = true;
            this.gvLegacyAirtime.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvLegacyAirtime.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvLegacyAirtime.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvLegacyAirtime.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvLegacyAirtime.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvLegacyAirtime.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvLegacyAirtime.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvLegacyAirtime.Appearance.OddRow.Options.UseBackColor = true;
            this.gvLegacyAirtime.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvLegacyAirtime.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvLegacyAirtime.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvLegacyAirtime.Appearance.Row.Options.UseBackColor = true;
            this.gvLegacyAirtime.Appearance.RowSeparator.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvLegacyAirtime.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
            this.gvLegacyAirtime.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvLegacyAirtime.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvLegacyAirtime.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvLegacyAirtime.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvLegacyAirtime.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvLegacyAirtime.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvLegacyAirtime.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvLegacyAirtime.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvLegacyAirtime.Appearance.TopNewRow.Options.UseFont = true;
            this.gvLegacyAirtime.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvLegacyAirtime.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcLAirtimeActive,
            this.gcLAirtimeChannel,
            this.gcLPackageSize,
            this.gcLAirtimePurchased,
            this.gcLAirtimePaymentRef,
            this.gcLAirtimeTxnRef,
            this.gcLAirtimeInvoiceNumber,
            this.gcLAirtimeNotes});
            this.gvLegacyAirtime.GridControl = this.grdLegacyAirtime;
            this.gvLegacyAirtime.Name = "gvLegacyAirtime";
            this.gvLegacyAirtime.OptionsView.ShowAutoFilterRow = true;
            this.gvLegacyAirtime.OptionsView.ShowGroupPanel = false;
            this.gvLegacyAirtime.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gvLegacyAirtime.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcLAirtimePurchased, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // gcLAirtimeActive
            // 
            this.gcLAirtimeActive.AppearanceCell.Options.UseTextOptions = true;
            this.gcLAirtimeActive.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcLAirtimeActive.AppearanceHeader.Options.UseTextOptions = true;
            this.gcLAirtimeActive.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcLAirtimeActive.Caption = "Active";
            this.gcLAirtimeActive.ColumnEdit = this.repChkAirtimeActive;
            this.gcLAirtimeActive.DisplayFormat.FormatString = "d";
            this.gcLAirtimeActive.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcLAirtimeActive.FieldName = "Active";
            this.gcLAirtimeActive.Name = "gcLAirtimeActive";
            this.gcLAirtimeActive.OptionsColumn.AllowEdit = false;
            this.gcLAirtimeActive.OptionsColumn.AllowFocus = false;
            this.gcLAirtimeActive.OptionsColumn.FixedWidth = true;
            this.gcLAirtimeActive.OptionsColumn.ReadOnly = true;
            this.gcLAirtimeActive.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcLAirtimeActive.Visible = true;
            this.gcLAirtimeActive.VisibleIndex = 2;
            this.gcLAirtimeActive.Width = 55;
            // 
            // repChkAirtimeActive
            // 
            this.repChkAirtimeActive.AutoHeight = false;
            this.repChkAirtimeActive.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.repChkAirtimeActive.Name = "repChkAirtimeActive";
            // 
            // gcLAirtimeChannel
            // 
            this.gcLAirtimeChannel.Caption = "Airtime Channel";
            this.gcLAirtimeChannel.FieldName = "AirtimeChannelStr";
            this.gcLAirtimeChannel.Name = "gcLAirtimeChannel";
            this.gcLAirtimeChannel.OptionsColumn.AllowEdit = false;
            this.gcLAirtimeChannel.OptionsColumn.AllowFocus = false;
            this.gcLAirtimeChannel.OptionsColumn.ReadOnly = true;
            this.gcLAirtimeChannel.Visible = true;
            this.gcLAirtimeChannel.VisibleIndex = 0;
            // 
            // gcLPackageSize
            // 
            this.gcLPackageSize.Caption = "Package Size";
            this.gcLPackageSize.FieldName = "Size";
            this.gcLPackageSize.Name = "gcLPackageSize";
            this.gcLPackageSize.OptionsColumn.AllowEdit = false;
            this.gcLPackageSize.OptionsColumn.AllowFocus = false;
            this.gcLPackageSize.OptionsColumn.ReadOnly = true;
            this.gcLPackageSize.Visible = true;
            this.gcLPackageSize.VisibleIndex = 1;
            this.gcLPackageSize.Width = 73;
            // 
            // gcLAirtimePurchased
            // 
            this.gcLAirtimePurchased.Caption = "Purchased";
            this.gcLAirtimePurchased.FieldName = "Purchased";
            this.gcLAirtimePurchased.Name = "gcLAirtimePurchased";
            this.gcLAirtimePurchased.OptionsColumn.AllowEdit = false;
            this.gcLAirtimePurchased.OptionsColumn.AllowFocus = false;
            this.gcLAirtimePurchased.OptionsColumn.FixedWidth = true;
            this.gcLAirtimePurchased.OptionsColumn.ReadOnly = true;
            this.gcLAirtimePurchased.Visible = true;
            this.gcLAirtimePurchased.VisibleIndex = 3;
            this.gcLAirtimePurchased.Width = 140;
            // 
            // gcLAirtimePaymentRef
            // 
            this.gcLAirtimePaymentRef.Caption = "Payment Reference";
            this.gcLAirtimePaymentRef.FieldName = "PaymentReference";
            this.gcLAirtimePaymentRef.Name = "gcLAirtimePaymentRef";
            this.gcLAirtimePaymentRef.OptionsColumn.AllowEdit = false;
            this.gcLAirtimePaymentRef.OptionsColumn.AllowFocus = false;
            this.gcLAirtimePaymentRef.OptionsColumn.ReadOnly = true;
            this.gcLAirtimePaymentRef.Visible = true;
            this.gcLAirtimePaymentRef.VisibleIndex = 5;
            this.gcLAirtimePaymentRef.Width = 116;
            // 
            // gcLAirtimeTxnRef
            // 
            this.gcLAirtimeTxnRef.Caption = "Transaction Reference";
            this.gcLAirtimeTxnRef.FieldName = "Comment";
            this.gcLAirtimeTxnRef.Name = "gcLAirtimeTxnRef";
            this.gcLAirtimeTxnRef.OptionsColumn.AllowEdit = false;
            this.gcLAirtimeTxnRef.OptionsColumn.AllowFocus = false;
            this.gcLAirtimeTxnRef.OptionsColumn.ReadOnly = true;
            this.gcLAirtimeTxnRef.Visible = true;
            this.gcLAirtimeTxnRef.VisibleIndex = 4;
            this.gcLAirtimeTxnRef.Width = 142;
            // 
            // gcLAirtimeInvoiceNumber
            // 
            this.gcLAirtimeInvoiceNumber.Caption = "Invoice Number";
            this.gcLAirtimeInvoiceNumber.FieldName = "InvoiceNumber";
            this.gcLAirtimeInvoiceNumber.Name = "gcLAirtimeInvoiceNumber";
            this.gcLAirtimeInvoiceNumber.OptionsColumn.AllowEdit = false;
            this.gcLAirtimeInvoiceNumber.OptionsColumn.AllowFocus = false;
            this.gcLAirtimeInvoiceNumber.OptionsColumn.ReadOnly = true;
            this.gcLAirtimeInvoiceNumber.Visible = true;
            this.gcLAirtimeInvoiceNumber.VisibleIndex = 6;
            this.gcLAirtimeInvoiceNumber.Width = 91;
            // 
            // gcLAirtimeNotes
            // 
            this.gcLAirtimeNotes.Caption = "Notes";
            this.gcLAirtimeNotes.ColumnEdit = this.repTxtAirtimeNotes;
            this.gcLAirtimeNotes.FieldName = "Notes";
            this.gcLAirtimeNotes.Name = "gcLAirtimeNotes";
            this.gcLAirtimeNotes.OptionsColumn.AllowFocus = false;
            this.gcLAirtimeNotes.OptionsColumn.ReadOnly = true;
            this.gcLAirtimeNotes.Visible = true;
            this.gcLAirtimeNotes.VisibleIndex = 7;
            this.gcLAirtimeNotes.Width = 179;
            // 
            // repTxtAirtimeNotes
            // 
            this.repTxtAirtimeNotes.AutoHeight = false;
            this.repTxtAirtimeNotes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.Utils.HorzAlignment.Far, global::DordaVia.Properties.Resources.Notes16)});
            this.repTxtAirtimeNotes.Name = "repTxtAirtimeNotes";
            this.repTxtAirtimeNotes.ShowIcon = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Glyph = global::DordaVia.Properties.Resources.refresh16;
            this.btnRefresh.Id = 20;
            this.btnRefresh.LargeGlyph = global::DordaVia.Properties.Resources.Refresh32;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // frmPurchaseHistory
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1061, 566);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmPurchaseHistory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Airtime and License History";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmActivateLicense_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdLicenses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLicenses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAircraft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.tpgLicenses.ResumeLayout(false);
            this.tpgAirtime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAirtime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAirtime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            this.tpgPackages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPackages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPackages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkPkgActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxtPkgNotes)).EndInit();
            this.tpgLegacyAirtime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdLegacyAirtime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLegacyAirtime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkAirtimeActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxtAirtimeNotes)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion


        #region UI Events

        /// <summary>
        /// Any exception from closing goes to cGeneralFunctions.ApplicationError instead of
        /// escaping the event handler.
        /// </summary>
        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				Close();
			}
			catch(Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		
		/// <summary>
		/// Fills the client list and hides the notes columns for ordinary subscribers.
		/// </summary>
		private void frmActivateLicense_Load(object sender, System.EventArgs e)
		{
			try
			{
                // The wait cursor is shown while the client list is filled, and the finally block
                // restores it even if filling fails.
                Cursor = Cursors.WaitCursor;
                
                // DordaVia subscribers can choose from every client. Any other subscriber sees only
                // their own client, and all four notes columns are hidden and removed from the
                // customization form so they cannot be shown again.
                if (cGeneralFunctions.Subscription.IsDordaVia)
                {
                    // The combo is Sorted, so the names appear in text order, whatever order the
                    // Clients collection uses.
                    foreach (cClient oClient in cGeneralFunctions.Clients)
                    {
                        cmbClient.Properties.Items.Add(oClient.Name);
                    }
                }
                else
                {
                    // Only the subscription's own client name is offered. ShowDetails still looks
                    // it up by name in cGeneralFunctions.Clients, so this text must equal that
                    // client's Name.
                    cmbClient.Properties.Items.Add(cGeneralFunctions.Subscription.Client);
                    gcNotes.Visible = false;
                    gcNotes.OptionsColumn.ShowInCustomizationForm = false;
                    gcAirtimeNotes.Visible = false;
                    gcAirtimeNotes.OptionsColumn.ShowInCustomizationForm = false;
                    gcPkgNotes.Visible = false;
                    gcPkgNotes.OptionsColumn.ShowInCustomizationForm = false;
                    gcLAirtimeNotes.Visible = false;
                    gcLAirtimeNotes.OptionsColumn.ShowInCustomizationForm = false;
                }

                // When the list has a single entry it is selected automatically. This raises
                // SelectedIndexChanged, which loads that client's details without any user action.
                if (cmbClient.Properties.Items.Count == 1)
                {
                    cmbClient.SelectedIndex = 0;
                }
			}
			catch(Exception ex)
			{
				// After an error is reported, the finally block still restores the default cursor.
				cGeneralFunctions.ApplicationError(ex);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

        /// <summary>
        /// This runs for selections made by code as well, such as SelectedIndex = 0 in the Load
        /// handler. It is how the first client gets loaded without any user action.
        /// </summary>
        private void cmbClient_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowDetails();
        }

        /// <summary>
        /// ShowDetails clears this combo's items and selection when the client changes. Any
        /// SelectedIndexChanged that raises lands here and calls ShowDetails again, which then
        /// finds the client id unchanged and only refilters.
        /// </summary>
        private void cmbAircraft_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowDetails();
        }

        /// <summary>
        /// The selected aircraft is saved first because the forced reload in ShowDetails clears the
        /// aircraft list and its selection.
        /// </summary>
        private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Setting the cached id to int.MinValue forces ShowDetails to reload licenses,
            // packages and legacy airtime for the current client even though the selection has not
            // changed.
            object oSelectedAircraft = cmbAircraft.SelectedItem;
            _prevClientId = int.MinValue;
            ShowDetails();
            // The registration is restored only if the reloaded fleet still lists it. Setting
            // SelectedItem raises SelectedIndexChanged, which runs ShowDetails again against the
            // fresh collections. For example, if "AB-123" was selected and is still in the fleet,
            // the grids end up filtered to it. If it is gone, the combo stays empty and the
            // license and package tabs are disabled.
            if (oSelectedAircraft != null && cmbAircraft.Properties.Items.Contains(oSelectedAircraft))
            {
                cmbAircraft.SelectedItem = oSelectedAircraft;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Rebuilds all four grids from the selected client and aircraft. The three collections are
        /// reloaded only when the client id differs from _prevClientId, so changing only the
        /// aircraft filters the cached lists without reloading them.
        /// </summary>
        private void ShowDetails()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (cmbClient.SelectedItem == null)
                {
                    // Clearing the selection also clears the cached client id, so the next
                    // selection always reloads the data.
                    _client = null;
                    _prevClientId = int.MinValue;
                    return;
                }

                // The client is looked up again only when the selected name differs from the
                // cached one, so repeated aircraft changes reuse the same cClient instance.
                if (_client == null || _client != null && _client.Name != cmbClient.SelectedItem.ToString())
                {
                    // The name lookup is skipped while the cached client's name still matches the
                    // selected text, so an aircraft change keeps the same instance. The reload
                    // test below compares Id, not the instance.
                    _client = cGeneralFunctions.Clients[cmbClient.SelectedItem.ToString()];
                }

                // If the name lookup finds no client, the cached collections are cleared. The
                // filtering loops below are then skipped only when no aircraft is selected.
                if (_client == null)
                {
                    // _prevClientId keeps its previous value here. If the name later resolves to
                    // that same client again, the collections are reloaded only because they are
                    // null and the id test still differs or matches as before.
                    _licenses = null;
                    _packages = null;
                    _legacyAirtimes = null;
                }
                else if (_prevClientId != _client.Id)
                {

                    // Clearing the aircraft list and selection on a client change keeps a
                    // registration from the previous client from filtering the new client's data.
                    _prevClientId = _client.Id;
                    cmbAircraft.Properties.Items.Clear();
                    cmbAircraft.SelectedItem = null;

                    // Fleet covers the whole subscription, so only the aircraft whose ClientId
                    // equals the selected client's id are listed. Because the combo is Sorted, the
                    // entry added below sorts by text among the registrations rather than staying
                    // last.
                    foreach (cAircraft oAircraft in cGeneralFunctions.Subscription.Fleet)
                    {
                        if (oAircraft.ClientId == _client.Id)
                        {
                            cmbAircraft.Properties.Items.Add(oAircraft.Registration);
                        }
                    }

                    // The "<All Aircraft>" entry is added only when the client has at least one
                    // aircraft. Otherwise "<No Aircraft>" is the only entry, and the filter below
                    // treats it as selecting nothing.
                    if (cmbAircraft.Properties.Items.Count > 0)
                    {
                        cmbAircraft.Properties.Items.Add("<All Aircraft>");
                    }
                    else
                    {
                        cmbAircraft.Properties.Items.Add("<No Aircraft>");
                    }

                    // The three collections are constructed from the client id here and kept until
                    // the client id changes or Refresh forces a reload. Aircraft changes in
                    // between only filter these cached lists.
                    _legacyAirtimes = new cClientAirtimes("", _client.Id);
                    _licenses = new cAircraftLicenses(_client.Id, "");
                    _packages = new cAircraftIridiumPackages(_client.Id);
                }

                // New collections are built on every call and bound as the data source, so the
                // filtered grids never share a list with the cached _licenses and _packages.
                cAircraftLicenses oAircraftLicenses = new cAircraftLicenses();
                cAircraftIridiumPackages oAircraftIridiumPackages = new cAircraftIridiumPackages();

                // With no aircraft selected, or the "<No Aircraft>" entry selected, the license
                // and package lists stay empty, so their tabs are disabled and their grids show
                // nothing. Legacy airtime does not depend on the aircraft and is still shown.
                if (cmbAircraft.SelectedItem != null && cmbAircraft.SelectedItem.ToString() != "<No Aircraft>")
                {
                    // The fleet is looked up by registration for every selection, including "<All
                    // Aircraft>". The id found is only used when a single aircraft is chosen,
                    // because the "<All Aircraft>" test comes first in each filter below.
                    int iAircraftId = cGeneralFunctions.Subscription.Fleet[
                        cmbAircraft.SelectedItem.ToString(), 
                        eAircraftLookup.Registration].AircraftId;

                    // Example: if the chosen registration maps to AircraftId 7, only licenses with
                    // AircraftId 7 are copied. With "<All Aircraft>", every license of the client
                    // is copied.
                    foreach (cAircraftLicense oAircraftLicense in _licenses)
                    {
                        if (cmbAircraft.SelectedItem.ToString() == "<All Aircraft>" ||
                            oAircraftLicense.AircraftId == iAircraftId)
                        {
                            oAircraftLicenses.Add(oAircraftLicense);
                        }
                    }

                    // Packages are filtered with the same rule as licenses and share the same
                    // iAircraftId.
                    foreach (cAircraftIridiumPackage oAircraftIridiumPackage in _packages)
                    {
                        if (cmbAircraft.SelectedItem.ToString() == "<All Aircraft>" || 
                            oAircraftIridiumPackage.AircraftId == iAircraftId )
                        {
                            oAircraftIridiumPackages.Add(oAircraftIridiumPackage);
                        }
                    }
                }

                // The Airtime tab is always disabled here, and its grid is never given a data
                // source in this method.
                tpgAirtime.PageEnabled = false;
                // A tab is enabled only when its bound list has rows. Legacy airtime is checked
                // for null because it stays null until a client has been loaded.
                tpgLegacyAirtime.PageEnabled = _legacyAirtimes != null && _legacyAirtimes.Count > 0;
                tpgPackages.PageEnabled = oAircraftIridiumPackages.Count > 0;
                tpgLicenses.PageEnabled = oAircraftLicenses.Count > 0;

                // Legacy airtime is bound to the cached collection itself, while packages and
                // licenses are bound to the filtered copies made above.
                grdLegacyAirtime.DataSource = _legacyAirtimes;
                grdPackages.DataSource = oAircraftIridiumPackages;
                grdLicenses.DataSource = oAircraftLicenses;

                // An aircraft change can assign the same _legacyAirtimes instance that is already
                // bound. RefreshDataSource makes each grid read its list again, so it never keeps
                // stale rows.
                grdLegacyAirtime.RefreshDataSource();
                grdPackages.RefreshDataSource();
                grdLicenses.RefreshDataSource();
                // The cursor is reset only on the success path. If an exception occurs, or the
                // method returns early when no client is selected, the wait cursor set above is
                // left in place.
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }

        }


        #endregion

        #region Private Variables

        /// <summary>
        /// The cClient found for the selected name, reused until the combo's text differs from its
        /// Name. It is set to null when no client is selected.
        /// </summary>
        private cClient _client = null;
        /// <summary>
        /// Holds the id of the client whose collections are currently loaded. int.MinValue means
        /// nothing is loaded, or a reload is forced.
        /// </summary>
        private int _prevClientId = int.MinValue;

        #endregion


        #region Language

        /// <summary>
        /// Only some captions are localized. The remaining columns and the Refresh button keep the
        /// captions set in the designer.
        /// </summary>
        private void InitializeLanguage()
        {
            // ResourceString is keyed by the English caption text, so each key here is the same as
            // the caption the designer set.
            this.gcActive.Caption = cGeneralFunctions.ResourceString("Active");
            this.gcRegistration.Caption = cGeneralFunctions.ResourceString("Registration");
            this.gcAircraftType.Caption = cGeneralFunctions.ResourceString("Aircraft Type");
            this.gcPurchased.Caption = cGeneralFunctions.ResourceString("Purchased");
            this.gcStart.Caption = cGeneralFunctions.ResourceString("Start");
            this.gcExpiry.Caption = cGeneralFunctions.ResourceString("Expiry");
            this.gcExtension.Caption = cGeneralFunctions.ResourceString("Extension");
            this.gcPaymentReference.Caption = cGeneralFunctions.ResourceString("Payment Reference");
            // The Refresh button's caption is not passed through ResourceString, so it always
            // keeps its designer text.
            this.btnClose.Caption = cGeneralFunctions.ResourceString("Close");
        }


        #endregion
    }
}
