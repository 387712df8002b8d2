/*
 * Shows tracked aircraft or vessel records in an editable grid, with an optional side panel of
 * hardware editors that mirrors the focused row. The caller sets Aircraft before showing the form,
 * and Load then reads that mode to fill every combo list, apply security functions to columns and
 * buttons, load the shared record list and filter it to one kind. Grid edits and panel edits both
 * change the same cAircraftMaint objects in memory, and Save persists the whole list. Save, delete
 * and the add or edit dialogs replace the bound list with a freshly loaded one, so the grid always
 * restarts from stored data. Row-level actions go through one button column, which calls the same
 * handlers as the panel buttons.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace DordaVia
{
    /// <summary>
    /// Summary description for frmAircraftMaints.
    /// </summary>
    public class frmAircraftMaintenance : System.Windows.Forms.Form
    {
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// The grid's only view. Its FocusedRowHandle is the shared notion of the current record,
        /// and every panel handler and row action reads it. Data rows have handles of zero or more,
        /// while the new-item row and the auto-filter row have negative handles, which is why most
        /// handlers test the handle before fetching a row.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvAircraftMaints;
        private DevExpress.XtraGrid.GridControl grdAircraftMaints;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraGrid.Columns.GridColumn gcSerialNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcSuspended;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChk;
        private DevExpress.XtraGrid.Columns.GridColumn gcAircraftType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbAircraftType;
        private DevExpress.XtraGrid.Columns.GridColumn gcRegistration;
        private DevExpress.XtraGrid.Columns.GridColumn gcCallSign;
        private DevExpress.XtraGrid.Columns.GridColumn gcTimezone;
        private DevExpress.XtraGrid.Columns.GridColumn gcUnitId;
        /// <summary>
        /// A plain label with no other role in the code than as a focus target. btnSave_ItemClick
        /// focuses it to pull focus out of the grid.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.Columns.GridColumn gcAction;
        private DevExpress.XtraGrid.Columns.GridColumn gcHardwareType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbHardware;
        /// <summary>
        /// Holds four glyph buttons in the action column. The handler tells them apart only by
        /// their index in this collection, so the order they are added in is part of the contract
        /// with repBtnAction_ButtonClick and with the enable and visibility settings in Load.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnAction;
        private DevExpress.XtraGrid.Columns.GridColumn gcClient;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbClient;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTxtRegistration;
        private DevExpress.XtraGrid.Columns.GridColumn gcHardwareSerial;
        private DevExpress.XtraGrid.Columns.GridColumn gcOperator;
        private DevExpress.XtraGrid.Columns.GridColumn gcBaseRegion;
        private DevExpress.XtraGrid.Columns.GridColumn gcDeactivated;
        private bool _changed;
        /// <summary>
        /// The list bound to the grid. Save, delete and the add or edit dialogs replace it with a
        /// new instance and rebind. Code that keeps a reference to an older instance, or to a
        /// record taken from it, ends up looking at data the grid no longer shows.
        /// </summary>
        private cAircraftMaints _aircraftMaints;
        private DevExpress.XtraGrid.Columns.GridColumn gcFirmware;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbFirmware;
        private DevExpress.XtraGrid.Columns.GridColumn gcHardwareSatelliteId;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbTimezone;
        private DevExpress.XtraGrid.Columns.GridColumn gcInterval;
        private DevExpress.XtraGrid.Columns.GridColumn gcVesselName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTxtVesselName;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbOperator;
        private DevExpress.XtraGrid.Columns.GridColumn gcActivated;
        private DevExpress.XtraGrid.Columns.GridColumn gcModem;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbModem;
        private DevExpress.XtraGrid.Columns.GridColumn gcExtendedWarranty;
        private DevExpress.XtraGrid.Columns.GridColumn gcGroup;
        private DevExpress.XtraGrid.Columns.GridColumn gcNotes;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repTxtNotes;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbGroup;
        /// <summary>
        /// Hidden when the form opens. btnShowPanel toggles it, and its editors are loaded from the
        /// focused row on every focus change and write straight back to that row when changed.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlAdministrator;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnActivate;
        private DevExpress.XtraEditors.SimpleButton btnConfigure;
        private DevExpress.XtraEditors.SimpleButton btnUserAccess;
        private DevExpress.XtraGrid.Columns.GridColumn gcAirtimeChannel;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtSatelliteId;
        private DevExpress.XtraEditors.TextEdit txtHardwareId;
        private DevExpress.XtraEditors.TextEdit txtHardwareSerial;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFirmware;
        private DevExpress.XtraEditors.ComboBoxEdit cmbHardwareType;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit chkActivated;
        private DevExpress.XtraEditors.CheckEdit chkDisabled;
        private DevExpress.XtraEditors.CheckEdit chkSuspended;
        private DevExpress.XtraEditors.ComboBoxEdit cmbModem;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkExtendedWarranty;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAirtimeChannel;
        private DevExpress.XtraBars.BarCheckItem btnShowPanel;
        private DevExpress.XtraBars.BarButtonItem btnAddNew;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSalesChannel;
        private DevExpress.XtraGrid.Columns.GridColumn gcSalesChannel;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbSalesChannel;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbAirtimeChannel;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbInterval;
        private DevExpress.XtraEditors.ComboBoxEdit cmbInterval;
        private DevExpress.XtraEditors.ComboBoxEdit cmbHardwareVersion;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        /// <summary>
        /// Holds the client id whose groups are currently loaded into repCmbGroup, so the shared
        /// combo is rebuilt only when the focused row belongs to another client. Because it starts
        /// at 0, a row whose ClientId is 0 is treated as already loaded the first time a group
        /// editor opens.
        /// </summary>
        private int _client = 0;
        /// <summary>
        /// Holds the form's mode, where true means aircraft and false means vessel. It defaults to
        /// aircraft when the Aircraft property is never set.
        /// </summary>
        private bool _aircraft = true;
        /// <summary>
        /// Returned to the caller as the form's DialogResult on Close. It stays No unless a save is
        /// attempted while the list reports changes.
        /// </summary>
        private DialogResult _result = DialogResult.No;
        /// <summary>
        /// Stays at -1 until the first grid editor has opened. ShowingEditor uses it to show the
        /// no-groups notice only after that point.
        /// </summary>
        private int _focusedRow = -1;
        #region Constructors

        /// <summary>
        /// InitializeComponent must run first because InitializeLanguage writes captions onto the
        /// controls it creates, and running them in the other order would hit null fields.
        /// </summary>
        public frmAircraftMaintenance()
        {
            InitializeComponent();
            InitializeLanguage();
            AutoScaleMode = AutoScaleMode.Dpi;
        }
		#endregion //Constructors

		#region Language Functions

		/// <summary>
		/// Injects all of the language components into the form
		/// </summary>
		private void InitializeLanguage()
		{
			// Each caption is replaced with the resource string for its designer text. Columns and
			// items not listed here keep the fixed English text set in InitializeComponent.
			gcAircraftType.Caption = cGeneralFunctions.ResourceString("Aircraft Type");
			gcSerialNumber.Caption = cGeneralFunctions.ResourceString("Serial Number");
			gcRegistration.Caption = cGeneralFunctions.ResourceString("Registration");
			gcCallSign.Caption = cGeneralFunctions.ResourceString("CallSign");
            gcUnitId.Caption = cGeneralFunctions.ResourceString("Hardware ID");
			gcSuspended.Caption = cGeneralFunctions.ResourceString("Suspended");
			gcDeactivated.Caption = cGeneralFunctions.ResourceString("Deactivated");
			gcAction.Caption = cGeneralFunctions.ResourceString("Position Interval");
			gcHardwareType.Caption = cGeneralFunctions.ResourceString("Hardware Type");
			gcHardwareSerial.Caption = cGeneralFunctions.ResourceString("Hardware Serial");

			btnClose.Caption = cGeneralFunctions.ResourceString("Close");
			btnSave.Caption = cGeneralFunctions.ResourceString("Save Details");
			// The Aircraft setter assigns the title again, so a vessel-mode caller sees the vessel
			// title even though this line sets the aircraft one.
			this.Text = cGeneralFunctions.ResourceString("Aircraft Maintenance"); 

		}
		#endregion //Language Functions

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the components container is disposed here. It owns the bar manager created with
			// it, and base.Dispose then takes care of the child controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Designer Code

        /// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAircraftMaintenance));
            this.grdAircraftMaints = new DevExpress.XtraGrid.GridControl();
            this.gvAircraftMaints = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcRegistration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTxtRegistration = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcCallSign = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVesselName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTxtVesselName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcAircraftType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCmbAircraftType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcClient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCmbClient = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCmbGroup = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCmbOperator = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcBaseRegion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSerialNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTimezone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCmbTimezone = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTxtNotes = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gcInterval = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCmbInterval = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcUnitId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHardwareType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCmbHardware = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcAirtimeChannel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCmbAirtimeChannel = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcSalesChannel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCmbSalesChannel = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcFirmware = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCmbFirmware = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcModem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCmbModem = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcHardwareSatelliteId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExtendedWarranty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repChk = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcHardwareSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSuspended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDeactivated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcActivated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repBtnAction = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlAdministrator = new DevExpress.XtraEditors.PanelControl();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnActivate = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfigure = new DevExpress.XtraEditors.SimpleButton();
            this.btnUserAccess = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cmbInterval = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chkActivated = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.chkDisabled = new DevExpress.XtraEditors.CheckEdit();
            this.chkExtendedWarranty = new DevExpress.XtraEditors.CheckEdit();
            this.chkSuspended = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSatelliteId = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtHardwareId = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtHardwareSerial = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cmbModem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.cmbHardwareVersion = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbFirmware = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.cmbSalesChannel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbAirtimeChannel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbHardwareType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grdAircraftMaints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAircraftMaints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxtRegistration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxtVesselName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbAircraftType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbOperator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbTimezone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxtNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbHardware)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbAirtimeChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbSalesChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbFirmware)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbModem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAdministrator)).BeginInit();
            this.pnlAdministrator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActivated.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExtendedWarranty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSuspended.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSatelliteId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHardwareId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHardwareSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHardwareVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirmware.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSalesChannel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAirtimeChannel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHardwareType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grdAircraftMaints
            // 
            this.grdAircraftMaints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAircraftMaints.EmbeddedNavigator.Name = "";
            this.grdAircraftMaints.Location = new System.Drawing.Point(0, 26);
            this.grdAircraftMaints.MainView = this.gvAircraftMaints;
            this.grdAircraftMaints.Name = "grdAircraftMaints";
            this.grdAircraftMaints.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repChk,
            this.repCmbAircraftType,
            this.repCmbHardware,
            this.repBtnAction,
            this.repCmbClient,
            this.repTxtRegistration,
            this.repCmbFirmware,
            this.repCmbTimezone,
            this.repTxtVesselName,
            this.repCmbOperator,
            this.repCmbModem,
            this.repTxtNotes,
            this.repCmbGroup,
            this.repCmbSalesChannel,
            this.repCmbAirtimeChannel,
            this.repCmbInterval});
            this.grdAircraftMaints.Size = new System.Drawing.Size(773, 513);
            this.grdAircraftMaints.TabIndex = 10;
            this.grdAircraftMaints.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAircraftMaints});
            // 
            // gvAircraftMaints
            // 
            this.gvAircraftMaints.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvAircraftMaints.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvAircraftMaints.Appearance.Empty.Options.UseBackColor = true;
            this.gvAircraftMaints.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvAircraftMaints.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvAircraftMaints.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraftMaints.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvAircraftMaints.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvAircraftMaints.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvAircraftMaints.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraftMaints.Appearance.OddRow.Options.UseBackColor = true;
            this.gvAircraftMaints.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvAircraftMaints.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvAircraftMaints.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraftMaints.Appearance.Row.Options.UseBackColor = true;
            this.gvAircraftMaints.Appearance.RowSeparator.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvAircraftMaints.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
            this.gvAircraftMaints.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraftMaints.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvAircraftMaints.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvAircraftMaints.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvAircraftMaints.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvAircraftMaints.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvAircraftMaints.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraftMaints.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvAircraftMaints.Appearance.TopNewRow.Options.UseFont = true;
            this.gvAircraftMaints.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvAircraftMaints.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcRegistration,
            this.gcCallSign,
            this.gcVesselName,
            this.gcAircraftType,
            this.gcClient,
            this.gcGroup,
            this.gcOperator,
            this.gcBaseRegion,
            this.gcSerialNumber,
            this.gcTimezone,
            this.gcNotes,
            this.gcInterval,
            this.gcUnitId,
            this.gcHardwareType,
            this.gcAirtimeChannel,
            this.gcSalesChannel,
            this.gcFirmware,
            this.gcModem,
            this.gcHardwareSatelliteId,
            this.gcExtendedWarranty,
            this.gcHardwareSerial,
            this.gcSuspended,
            this.gcDeactivated,
            this.gcActivated,
            this.gcAction});
            this.gvAircraftMaints.GridControl = this.grdAircraftMaints;
            this.gvAircraftMaints.Name = "gvAircraftMaints";
            this.gvAircraftMaints.NewItemRowText = "Click here to add a new Aircraft Record";
            this.gvAircraftMaints.OptionsView.ShowAutoFilterRow = true;
            this.gvAircraftMaints.OptionsView.ShowFooter = true;
            this.gvAircraftMaints.OptionsView.ShowGroupPanel = false;
            this.gvAircraftMaints.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gvAircraftMaints.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcRegistration, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvAircraftMaints.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvAircraftMaints_FocusedRowChanged);
            this.gvAircraftMaints.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvAircraftMaints_ValidatingEditor);
            this.gvAircraftMaints.DoubleClick += new System.EventHandler(this.gvAircraftMaints_DoubleClick);
            this.gvAircraftMaints.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvAircraftMaints_CellValueChanged);
            this.gvAircraftMaints.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.gvAircraftMaints_InvalidValueException);
            this.gvAircraftMaints.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvAircraftMaints_InitNewRow);
            this.gvAircraftMaints.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gvAircraftMaints_BeforeLeaveRow);
            this.gvAircraftMaints.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvAircraftMaints_ShowingEditor);
            this.gvAircraftMaints.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvAircraftMaints_InvalidRowException);
            this.gvAircraftMaints.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvAircraftMaints_ValidateRow);
            // 
            // gcRegistration
            // 
            this.gcRegistration.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcRegistration.AppearanceCell.Options.UseFont = true;
            this.gcRegistration.Caption = "Registration";
            this.gcRegistration.ColumnEdit = this.repTxtRegistration;
            this.gcRegistration.FieldName = "Registration";
            this.gcRegistration.MinWidth = 35;
            this.gcRegistration.Name = "gcRegistration";
            this.gcRegistration.Visible = true;
            this.gcRegistration.VisibleIndex = 0;
            this.gcRegistration.Width = 35;
            // 
            // repTxtRegistration
            // 
            this.repTxtRegistration.AutoHeight = false;
            this.repTxtRegistration.MaxLength = 10;
            this.repTxtRegistration.Name = "repTxtRegistration";
            // 
            // gcCallSign
            // 
            this.gcCallSign.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcCallSign.AppearanceCell.Options.UseFont = true;
            this.gcCallSign.Caption = "CallSign";
            this.gcCallSign.ColumnEdit = this.repTxtRegistration;
            this.gcCallSign.FieldName = "CallSign";
            this.gcCallSign.MinWidth = 35;
            this.gcCallSign.Name = "gcCallSign";
            this.gcCallSign.Visible = true;
            this.gcCallSign.VisibleIndex = 1;
            this.gcCallSign.Width = 35;
            // 
            // gcVesselName
            // 
            this.gcVesselName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcVesselName.AppearanceCell.Options.UseFont = true;
            this.gcVesselName.Caption = "Vessel Name";
            this.gcVesselName.ColumnEdit = this.repTxtVesselName;
            this.gcVesselName.FieldName = "VesselName";
            this.gcVesselName.Name = "gcVesselName";
            this.gcVesselName.Visible = true;
            this.gcVesselName.VisibleIndex = 2;
            this.gcVesselName.Width = 20;
            // 
            // repTxtVesselName
            // 
            this.repTxtVesselName.AutoHeight = false;
            this.repTxtVesselName.MaxLength = 20;
            this.repTxtVesselName.Name = "repTxtVesselName";
            // 
            // gcAircraftType
            // 
            this.gcAircraftType.Caption = "Aircraft Type";
            this.gcAircraftType.ColumnEdit = this.repCmbAircraftType;
            this.gcAircraftType.FieldName = "AircraftType";
            this.gcAircraftType.MinWidth = 40;
            this.gcAircraftType.Name = "gcAircraftType";
            this.gcAircraftType.Visible = true;
            this.gcAircraftType.VisibleIndex = 3;
            this.gcAircraftType.Width = 40;
            // 
            // repCmbAircraftType
            // 
            this.repCmbAircraftType.AutoHeight = false;
            this.repCmbAircraftType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbAircraftType.Name = "repCmbAircraftType";
            this.repCmbAircraftType.Sorted = true;
            this.repCmbAircraftType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gcClient
            // 
            this.gcClient.Caption = "Client";
            this.gcClient.ColumnEdit = this.repCmbClient;
            this.gcClient.FieldName = "Client";
            this.gcClient.MinWidth = 40;
            this.gcClient.Name = "gcClient";
            this.gcClient.Visible = true;
            this.gcClient.VisibleIndex = 4;
            this.gcClient.Width = 40;
            // 
            // repCmbClient
            // 
            this.repCmbClient.AutoHeight = false;
            this.repCmbClient.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbClient.Name = "repCmbClient";
            this.repCmbClient.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gcGroup
            // 
            this.gcGroup.Caption = "Group";
            this.gcGroup.ColumnEdit = this.repCmbGroup;
            this.gcGroup.FieldName = "ClientGroup";
            this.gcGroup.Name = "gcGroup";
            this.gcGroup.Visible = true;
            this.gcGroup.VisibleIndex = 5;
            this.gcGroup.Width = 20;
            // 
            // repCmbGroup
            // 
            this.repCmbGroup.AutoHeight = false;
            this.repCmbGroup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbGroup.Name = "repCmbGroup";
            this.repCmbGroup.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gcOperator
            // 
            this.gcOperator.Caption = "Operator";
            this.gcOperator.ColumnEdit = this.repCmbOperator;
            this.gcOperator.FieldName = "Operator";
            this.gcOperator.MinWidth = 40;
            this.gcOperator.Name = "gcOperator";
            this.gcOperator.Visible = true;
            this.gcOperator.VisibleIndex = 6;
            this.gcOperator.Width = 40;
            // 
            // repCmbOperator
            // 
            this.repCmbOperator.AutoHeight = false;
            this.repCmbOperator.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbOperator.Name = "repCmbOperator";
            this.repCmbOperator.Sorted = true;
            // 
            // gcBaseRegion
            // 
            this.gcBaseRegion.Caption = "Region";
            this.gcBaseRegion.FieldName = "Region";
            this.gcBaseRegion.MinWidth = 40;
            this.gcBaseRegion.Name = "gcBaseRegion";
            this.gcBaseRegion.Visible = true;
            this.gcBaseRegion.VisibleIndex = 7;
            this.gcBaseRegion.Width = 40;
            // 
            // gcSerialNumber
            // 
            this.gcSerialNumber.Caption = "Serial";
            this.gcSerialNumber.FieldName = "SerialNumber";
            this.gcSerialNumber.MinWidth = 40;
            this.gcSerialNumber.Name = "gcSerialNumber";
            this.gcSerialNumber.Visible = true;
            this.gcSerialNumber.VisibleIndex = 8;
            this.gcSerialNumber.Width = 40;
            // 
            // gcTimezone
            // 
            this.gcTimezone.Caption = "Timezone";
            this.gcTimezone.ColumnEdit = this.repCmbTimezone;
            this.gcTimezone.FieldName = "OperationalTimezoneStr";
            this.gcTimezone.MinWidth = 60;
            this.gcTimezone.Name = "gcTimezone";
            this.gcTimezone.Visible = true;
            this.gcTimezone.VisibleIndex = 9;
            this.gcTimezone.Width = 60;
            // 
            // repCmbTimezone
            // 
            this.repCmbTimezone.AutoHeight = false;
            this.repCmbTimezone.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbTimezone.Items.AddRange(new object[] {
            "UTC-12",
            "UTC-11",
            "UTC-10",
            "UTC-09",
            "UTC-08",
            "UTC-07",
            "UTC-06",
            "UTC-05",
            "UTC-04",
            "UTC-03:30",
            "UTC-03",
            "UTC-02",
            "UTC-01",
            "UTC+00",
            "UTC+01",
            "UTC+02",
            "UTC+03",
            "UTC+03:30",
            "UTC+04",
            "UTC+04:30",
            "UTC+05",
            "UTC+05:30",
            "UTC+05:45",
            "UTC+06",
            "UTC+06:30",
            "UTC+07",
            "UTC+08",
            "UTC+09",
            "UTC+09:30",
            "UTC+10",
            "UTC+10:30",
            "UTC+11",
            "UTC+12",
            "UTC+13"});
            this.repCmbTimezone.Name = "repCmbTimezone";
            this.repCmbTimezone.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gcNotes
            // 
            this.gcNotes.Caption = "Notes";
            this.gcNotes.ColumnEdit = this.repTxtNotes;
            this.gcNotes.FieldName = "Notes";
            this.gcNotes.Name = "gcNotes";
            this.gcNotes.Visible = true;
            this.gcNotes.VisibleIndex = 10;
            this.gcNotes.Width = 20;
            // 
            // repTxtNotes
            // 
            this.repTxtNotes.AutoHeight = false;
            this.repTxtNotes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repTxtNotes.Name = "repTxtNotes";
            this.repTxtNotes.ShowIcon = false;
            // 
            // gcInterval
            // 
            this.gcInterval.AppearanceCell.BackColor = System.Drawing.Color.MistyRose;
            this.gcInterval.AppearanceCell.BackColor2 = System.Drawing.Color.Salmon;
            this.gcInterval.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcInterval.AppearanceCell.Options.UseBackColor = true;
            this.gcInterval.Caption = "Interval";
            this.gcInterval.ColumnEdit = this.repCmbInterval;
            this.gcInterval.FieldName = "PositionIntervalStr";
            this.gcInterval.MinWidth = 40;
            this.gcInterval.Name = "gcInterval";
            this.gcInterval.Visible = true;
            this.gcInterval.VisibleIndex = 13;
            this.gcInterval.Width = 40;
            // 
            // repCmbInterval
            // 
            this.repCmbInterval.AutoHeight = false;
            this.repCmbInterval.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbInterval.Items.AddRange(new object[] {
            "10 sec",
            "20 sec",
            "30 sec",
            "1 min",
            "2 min",
            "3 min",
            "4 min",
            "5 min",
            "6 min",
            "10 min",
            "12 min",
            "15 min",
            "20 min",
            "30 min"});
            this.repCmbInterval.Name = "repCmbInterval";
            this.repCmbInterval.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gcUnitId
            // 
            this.gcUnitId.AppearanceCell.BackColor = System.Drawing.Color.MistyRose;
            this.gcUnitId.AppearanceCell.BackColor2 = System.Drawing.Color.Salmon;
            this.gcUnitId.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcUnitId.AppearanceCell.Options.UseBackColor = true;
            this.gcUnitId.Caption = "Hardware ID";
            this.gcUnitId.FieldName = "HardwareSatelliteId";
            this.gcUnitId.MinWidth = 80;
            this.gcUnitId.Name = "gcUnitId";
            this.gcUnitId.Visible = true;
            this.gcUnitId.VisibleIndex = 16;
            this.gcUnitId.Width = 80;
            // 
            // gcHardwareType
            // 
            this.gcHardwareType.AppearanceCell.BackColor = System.Drawing.Color.MistyRose;
            this.gcHardwareType.AppearanceCell.BackColor2 = System.Drawing.Color.Salmon;
            this.gcHardwareType.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcHardwareType.AppearanceCell.Options.UseBackColor = true;
            this.gcHardwareType.Caption = "Hardware Type";
            this.gcHardwareType.ColumnEdit = this.repCmbHardware;
            this.gcHardwareType.FieldName = "HardwareType";
            this.gcHardwareType.MinWidth = 100;
            this.gcHardwareType.Name = "gcHardwareType";
            this.gcHardwareType.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.gcHardwareType.Visible = true;
            this.gcHardwareType.VisibleIndex = 14;
            this.gcHardwareType.Width = 100;
            // 
            // repCmbHardware
            // 
            this.repCmbHardware.AutoHeight = false;
            this.repCmbHardware.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbHardware.Name = "repCmbHardware";
            this.repCmbHardware.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gcAirtimeChannel
            // 
            this.gcAirtimeChannel.AppearanceCell.BackColor = System.Drawing.Color.MistyRose;
            this.gcAirtimeChannel.AppearanceCell.BackColor2 = System.Drawing.Color.Salmon;
            this.gcAirtimeChannel.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcAirtimeChannel.AppearanceCell.Options.UseBackColor = true;
            this.gcAirtimeChannel.Caption = "Airtime Channel";
            this.gcAirtimeChannel.ColumnEdit = this.repCmbAirtimeChannel;
            this.gcAirtimeChannel.FieldName = "AirtimeChannelStr";
            this.gcAirtimeChannel.Name = "gcAirtimeChannel";
            this.gcAirtimeChannel.Visible = true;
            this.gcAirtimeChannel.VisibleIndex = 19;
            // 
            // repCmbAirtimeChannel
            // 
            this.repCmbAirtimeChannel.AutoHeight = false;
            this.repCmbAirtimeChannel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbAirtimeChannel.Name = "repCmbAirtimeChannel";
            this.repCmbAirtimeChannel.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gcSalesChannel
            // 
            this.gcSalesChannel.AppearanceCell.BackColor = System.Drawing.Color.MistyRose;
            this.gcSalesChannel.AppearanceCell.BackColor2 = System.Drawing.Color.Salmon;
            this.gcSalesChannel.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcSalesChannel.AppearanceCell.Options.UseBackColor = true;
            this.gcSalesChannel.Caption = "Sales Channel";
            this.gcSalesChannel.ColumnEdit = this.repCmbSalesChannel;
            this.gcSalesChannel.FieldName = "DistributionChannelStr";
            this.gcSalesChannel.MinWidth = 75;
            this.gcSalesChannel.Name = "gcSalesChannel";
            this.gcSalesChannel.Visible = true;
            this.gcSalesChannel.VisibleIndex = 15;
            // 
            // repCmbSalesChannel
            // 
            this.repCmbSalesChannel.AutoHeight = false;
            this.repCmbSalesChannel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbSalesChannel.Name = "repCmbSalesChannel";
            this.repCmbSalesChannel.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gcFirmware
            // 
            this.gcFirmware.AppearanceCell.BackColor = System.Drawing.Color.MistyRose;
            this.gcFirmware.AppearanceCell.BackColor2 = System.Drawing.Color.Salmon;
            this.gcFirmware.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcFirmware.AppearanceCell.Options.UseBackColor = true;
            this.gcFirmware.Caption = "Firmware";
            this.gcFirmware.ColumnEdit = this.repCmbFirmware;
            this.gcFirmware.FieldName = "MainFirmware";
            this.gcFirmware.MinWidth = 40;
            this.gcFirmware.Name = "gcFirmware";
            this.gcFirmware.Visible = true;
            this.gcFirmware.VisibleIndex = 17;
            this.gcFirmware.Width = 40;
            // 
            // repCmbFirmware
            // 
            this.repCmbFirmware.AutoHeight = false;
            this.repCmbFirmware.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbFirmware.Name = "repCmbFirmware";
            this.repCmbFirmware.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gcModem
            // 
            this.gcModem.AppearanceCell.BackColor = System.Drawing.Color.MistyRose;
            this.gcModem.AppearanceCell.BackColor2 = System.Drawing.Color.Salmon;
            this.gcModem.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcModem.AppearanceCell.Options.UseBackColor = true;
            this.gcModem.Caption = "Modem";
            this.gcModem.ColumnEdit = this.repCmbModem;
            this.gcModem.FieldName = "ModemFirmware";
            this.gcModem.MinWidth = 40;
            this.gcModem.Name = "gcModem";
            this.gcModem.Visible = true;
            this.gcModem.VisibleIndex = 18;
            this.gcModem.Width = 40;
            // 
            // repCmbModem
            // 
            this.repCmbModem.AutoHeight = false;
            this.repCmbModem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbModem.Name = "repCmbModem";
            this.repCmbModem.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gcHardwareSatelliteId
            // 
            this.gcHardwareSatelliteId.AppearanceCell.BackColor = System.Drawing.Color.MistyRose;
            this.gcHardwareSatelliteId.AppearanceCell.BackColor2 = System.Drawing.Color.Salmon;
            this.gcHardwareSatelliteId.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcHardwareSatelliteId.AppearanceCell.Options.UseBackColor = true;
            this.gcHardwareSatelliteId.Caption = "Satellite ID";
            this.gcHardwareSatelliteId.FieldName = "UnitId";
            this.gcHardwareSatelliteId.MinWidth = 80;
            this.gcHardwareSatelliteId.Name = "gcHardwareSatelliteId";
            this.gcHardwareSatelliteId.Visible = true;
            this.gcHardwareSatelliteId.VisibleIndex = 20;
            this.gcHardwareSatelliteId.Width = 80;
            // 
            // gcExtendedWarranty
            // 
            this.gcExtendedWarranty.AppearanceCell.BackColor = System.Drawing.Color.MistyRose;
            this.gcExtendedWarranty.AppearanceCell.BackColor2 = System.Drawing.Color.Salmon;
            this.gcExtendedWarranty.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcExtendedWarranty.AppearanceCell.Options.UseBackColor = true;
            this.gcExtendedWarranty.Caption = "EW";
            this.gcExtendedWarranty.ColumnEdit = this.repChk;
            this.gcExtendedWarranty.FieldName = "ExtendedWarranty";
            this.gcExtendedWarranty.Name = "gcExtendedWarranty";
            this.gcExtendedWarranty.OptionsColumn.FixedWidth = true;
            this.gcExtendedWarranty.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.gcExtendedWarranty.ToolTip = "Covered by Extended Warranty";
            this.gcExtendedWarranty.Visible = true;
            this.gcExtendedWarranty.VisibleIndex = 21;
            this.gcExtendedWarranty.Width = 35;
            // 
            // repChk
            // 
            this.repChk.AutoHeight = false;
            this.repChk.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.repChk.Name = "repChk";
            // 
            // gcHardwareSerial
            // 
            this.gcHardwareSerial.AppearanceCell.BackColor = System.Drawing.Color.MistyRose;
            this.gcHardwareSerial.AppearanceCell.BackColor2 = System.Drawing.Color.Salmon;
            this.gcHardwareSerial.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcHardwareSerial.AppearanceCell.Options.UseBackColor = true;
            this.gcHardwareSerial.Caption = "Hardware Serial";
            this.gcHardwareSerial.FieldName = "HardwareSerial";
            this.gcHardwareSerial.MinWidth = 40;
            this.gcHardwareSerial.Name = "gcHardwareSerial";
            this.gcHardwareSerial.Visible = true;
            this.gcHardwareSerial.VisibleIndex = 22;
            this.gcHardwareSerial.Width = 40;
            // 
            // gcSuspended
            // 
            this.gcSuspended.AppearanceCell.Options.UseTextOptions = true;
            this.gcSuspended.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSuspended.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSuspended.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSuspended.Caption = "S";
            this.gcSuspended.ColumnEdit = this.repChk;
            this.gcSuspended.FieldName = "Suspended";
            this.gcSuspended.Name = "gcSuspended";
            this.gcSuspended.OptionsColumn.FixedWidth = true;
            this.gcSuspended.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.gcSuspended.ToolTip = "Suspended";
            this.gcSuspended.Visible = true;
            this.gcSuspended.VisibleIndex = 11;
            this.gcSuspended.Width = 25;
            // 
            // gcDeactivated
            // 
            this.gcDeactivated.AppearanceCell.Options.UseTextOptions = true;
            this.gcDeactivated.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDeactivated.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDeactivated.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDeactivated.Caption = "D";
            this.gcDeactivated.ColumnEdit = this.repChk;
            this.gcDeactivated.FieldName = "Deactivated";
            this.gcDeactivated.Name = "gcDeactivated";
            this.gcDeactivated.OptionsColumn.FixedWidth = true;
            this.gcDeactivated.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.gcDeactivated.ToolTip = "Deactivated";
            this.gcDeactivated.Visible = true;
            this.gcDeactivated.VisibleIndex = 12;
            this.gcDeactivated.Width = 25;
            // 
            // gcActivated
            // 
            this.gcActivated.Caption = "A";
            this.gcActivated.ColumnEdit = this.repChk;
            this.gcActivated.FieldName = "Activated";
            this.gcActivated.Name = "gcActivated";
            this.gcActivated.OptionsColumn.AllowEdit = false;
            this.gcActivated.OptionsColumn.FixedWidth = true;
            this.gcActivated.OptionsColumn.ReadOnly = true;
            this.gcActivated.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.gcActivated.ToolTip = "Activated";
            this.gcActivated.Visible = true;
            this.gcActivated.VisibleIndex = 24;
            this.gcActivated.Width = 25;
            // 
            // gcAction
            // 
            this.gcAction.ColumnEdit = this.repBtnAction;
            this.gcAction.Name = "gcAction";
            this.gcAction.OptionsColumn.AllowSize = false;
            this.gcAction.OptionsColumn.FixedWidth = true;
            this.gcAction.OptionsColumn.ShowCaption = false;
            this.gcAction.Visible = true;
            this.gcAction.VisibleIndex = 23;
            this.gcAction.Width = 102;
            // 
            // repBtnAction
            // 
            this.repBtnAction.AutoHeight = false;
            this.repBtnAction.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Subscription16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Maintain user access to this aircraft."),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Configure Hardware", -1, true, true, false, DevExpress.Utils.HorzAlignment.Default, ((System.Drawing.Image)(resources.GetObject("repBtnAction.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Configure the hardware fitted to this aircraft."),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.AllAircraft16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Set the activation date for this aircraft."),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Deleted, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Delete the aircraft record from the main DordaVia database.")});
            this.repBtnAction.Name = "repBtnAction";
            this.repBtnAction.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repBtnAction.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnAction_ButtonClick);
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
            this.btnShowPanel,
            this.btnAddNew});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 22;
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
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAddNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowPanel, true)});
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
            this.btnSave.Caption = "Save Details";
            this.btnSave.Glyph = global::DordaVia.Properties.Resources.Save16;
            this.btnSave.Id = 18;
            this.btnSave.Name = "btnSave";
            this.btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Caption = "Add New";
            this.btnAddNew.Glyph = global::DordaVia.Properties.Resources.Add16;
            this.btnAddNew.Id = 21;
            this.btnAddNew.LargeGlyph = global::DordaVia.Properties.Resources.Add1;
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnAddNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddNew_ItemClick);
            // 
            // btnShowPanel
            // 
            this.btnShowPanel.Caption = "Show Admin Panel";
            this.btnShowPanel.Glyph = global::DordaVia.Properties.Resources.Tech_Support16;
            this.btnShowPanel.Id = 20;
            this.btnShowPanel.LargeGlyph = global::DordaVia.Properties.Resources.TechSupport32;
            this.btnShowPanel.Name = "btnShowPanel";
            this.btnShowPanel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnShowPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowPanel_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(280, 208);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 11;
            this.label1.Text = "label1";
            // 
            // pnlAdministrator
            // 
            this.pnlAdministrator.Appearance.Image = global::DordaVia.Properties.Resources.CarbonFibreLight;
            this.pnlAdministrator.Appearance.Options.UseImage = true;
            this.pnlAdministrator.BackgroundImage = global::DordaVia.Properties.Resources.CarbonFibreLight;
            this.pnlAdministrator.Controls.Add(this.btnDelete);
            this.pnlAdministrator.Controls.Add(this.btnActivate);
            this.pnlAdministrator.Controls.Add(this.btnConfigure);
            this.pnlAdministrator.Controls.Add(this.btnUserAccess);
            this.pnlAdministrator.Controls.Add(this.groupControl1);
            this.pnlAdministrator.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlAdministrator.Location = new System.Drawing.Point(773, 26);
            this.pnlAdministrator.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlAdministrator.LookAndFeel.UseWindowsXPTheme = true;
            this.pnlAdministrator.Name = "pnlAdministrator";
            this.pnlAdministrator.Size = new System.Drawing.Size(273, 513);
            this.pnlAdministrator.TabIndex = 12;
            this.pnlAdministrator.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::DordaVia.Properties.Resources.Deleted;
            this.btnDelete.Location = new System.Drawing.Point(141, 41);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(123, 30);
            this.btnDelete.TabIndex = 0;
            this.btnDelete.Text = "Delete Aircraft";
            this.btnDelete.ToolTip = "Delete the aircraft record from the main DordaVia database.";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnActivate
            // 
            this.btnActivate.Image = global::DordaVia.Properties.Resources.AllAircraft16;
            this.btnActivate.Location = new System.Drawing.Point(11, 41);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(123, 30);
            this.btnActivate.TabIndex = 0;
            this.btnActivate.Text = "Override Activation";
            this.btnActivate.ToolTip = "Set the activation date for this aircraft.";
            this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
            // 
            // btnConfigure
            // 
            this.btnConfigure.Image = global::DordaVia.Properties.Resources.ConfigureHardware216;
            this.btnConfigure.Location = new System.Drawing.Point(141, 5);
            this.btnConfigure.Name = "btnConfigure";
            this.btnConfigure.Size = new System.Drawing.Size(123, 30);
            this.btnConfigure.TabIndex = 0;
            this.btnConfigure.Text = "Configure Unit";
            this.btnConfigure.ToolTip = "Configure the hardware fitted to this aircraft.";
            this.btnConfigure.Click += new System.EventHandler(this.btnConfigure_Click);
            // 
            // btnUserAccess
            // 
            this.btnUserAccess.Image = global::DordaVia.Properties.Resources.Subscription16;
            this.btnUserAccess.Location = new System.Drawing.Point(11, 5);
            this.btnUserAccess.Name = "btnUserAccess";
            this.btnUserAccess.Size = new System.Drawing.Size(123, 30);
            this.btnUserAccess.TabIndex = 0;
            this.btnUserAccess.Text = "User Access";
            this.btnUserAccess.ToolTip = "Maintain user access to this aircraft.";
            this.btnUserAccess.Click += new System.EventHandler(this.btnUserAccess_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cmbInterval);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.chkActivated);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.chkDisabled);
            this.groupControl1.Controls.Add(this.chkExtendedWarranty);
            this.groupControl1.Controls.Add(this.chkSuspended);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtSatelliteId);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txtHardwareId);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.txtHardwareSerial);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.cmbModem);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.cmbHardwareVersion);
            this.groupControl1.Controls.Add(this.cmbFirmware);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.cmbSalesChannel);
            this.groupControl1.Controls.Add(this.cmbAirtimeChannel);
            this.groupControl1.Controls.Add(this.cmbHardwareType);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Location = new System.Drawing.Point(11, 77);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(253, 424);
            this.groupControl1.TabIndex = 6;
            this.groupControl1.Text = "Administrator Functions";
            // 
            // cmbInterval
            // 
            this.cmbInterval.EditValue = "3 min";
            this.cmbInterval.Enabled = false;
            this.cmbInterval.Location = new System.Drawing.Point(113, 248);
            this.cmbInterval.Name = "cmbInterval";
            this.cmbInterval.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbInterval.Properties.Appearance.Options.UseFont = true;
            this.cmbInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbInterval.Properties.Items.AddRange(new object[] {
            "10 sec",
            "20 sec",
            "30 sec",
            "1 min",
            "2 min",
            "3 min",
            "4 min",
            "5 min",
            "6 min",
            "10 min",
            "12 min",
            "15 min",
            "20 min",
            "30 min"});
            this.cmbInterval.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbInterval.Size = new System.Drawing.Size(66, 19);
            this.cmbInterval.TabIndex = 10;
            this.cmbInterval.SelectedIndexChanged += new System.EventHandler(this.cmbInterval_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(4, 35);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(74, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Hardware Type";
            // 
            // chkActivated
            // 
            this.chkActivated.Enabled = false;
            this.chkActivated.Location = new System.Drawing.Point(112, 345);
            this.chkActivated.Name = "chkActivated";
            this.chkActivated.Properties.Caption = "";
            this.chkActivated.Size = new System.Drawing.Size(16, 19);
            this.chkActivated.TabIndex = 14;
            this.chkActivated.CheckedChanged += new System.EventHandler(this.chkActivated_CheckedChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(4, 275);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(95, 13);
            this.labelControl8.TabIndex = 1;
            this.labelControl8.Text = "Extended Warranty";
            // 
            // chkDisabled
            // 
            this.chkDisabled.Location = new System.Drawing.Point(112, 321);
            this.chkDisabled.Name = "chkDisabled";
            this.chkDisabled.Properties.Caption = "";
            this.chkDisabled.Size = new System.Drawing.Size(16, 19);
            this.chkDisabled.TabIndex = 13;
            this.chkDisabled.CheckedChanged += new System.EventHandler(this.chkDisabled_CheckedChanged);
            // 
            // chkExtendedWarranty
            // 
            this.chkExtendedWarranty.Location = new System.Drawing.Point(112, 273);
            this.chkExtendedWarranty.Name = "chkExtendedWarranty";
            this.chkExtendedWarranty.Properties.Caption = "";
            this.chkExtendedWarranty.Size = new System.Drawing.Size(16, 19);
            this.chkExtendedWarranty.TabIndex = 11;
            this.chkExtendedWarranty.CheckedChanged += new System.EventHandler(this.chkExtendedWarranty_CheckedChanged);
            // 
            // chkSuspended
            // 
            this.chkSuspended.Location = new System.Drawing.Point(112, 297);
            this.chkSuspended.Name = "chkSuspended";
            this.chkSuspended.Properties.Caption = "";
            this.chkSuspended.Size = new System.Drawing.Size(16, 19);
            this.chkSuspended.TabIndex = 12;
            this.chkSuspended.CheckedChanged += new System.EventHandler(this.chkSuspended_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(4, 251);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(88, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Reporting Interval";
            // 
            // txtSatelliteId
            // 
            this.txtSatelliteId.Location = new System.Drawing.Point(113, 104);
            this.txtSatelliteId.Name = "txtSatelliteId";
            this.txtSatelliteId.Size = new System.Drawing.Size(130, 20);
            this.txtSatelliteId.TabIndex = 4;
            this.txtSatelliteId.TextChanged += new System.EventHandler(this.txtSatelliteId_TextChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(4, 59);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(75, 13);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "Airtime Channel";
            // 
            // txtHardwareId
            // 
            this.txtHardwareId.Location = new System.Drawing.Point(113, 152);
            this.txtHardwareId.Name = "txtHardwareId";
            this.txtHardwareId.Size = new System.Drawing.Size(130, 20);
            this.txtHardwareId.TabIndex = 6;
            this.txtHardwareId.TextChanged += new System.EventHandler(this.txtHardwareId_TextChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(4, 203);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(66, 13);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "Unit Firmware";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(4, 83);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(67, 13);
            this.labelControl14.TabIndex = 1;
            this.labelControl14.Text = "Sales Channel";
            // 
            // txtHardwareSerial
            // 
            this.txtHardwareSerial.Location = new System.Drawing.Point(113, 128);
            this.txtHardwareSerial.Name = "txtHardwareSerial";
            this.txtHardwareSerial.Size = new System.Drawing.Size(100, 20);
            this.txtHardwareSerial.TabIndex = 5;
            this.txtHardwareSerial.TextChanged += new System.EventHandler(this.txtHardwareSerial_TextChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(4, 107);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(52, 13);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "Satellite ID";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(4, 299);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(53, 13);
            this.labelControl9.TabIndex = 1;
            this.labelControl9.Text = "Suspended";
            // 
            // cmbModem
            // 
            this.cmbModem.Location = new System.Drawing.Point(113, 224);
            this.cmbModem.Name = "cmbModem";
            this.cmbModem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbModem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbModem.Size = new System.Drawing.Size(130, 20);
            this.cmbModem.TabIndex = 9;
            this.cmbModem.SelectedIndexChanged += new System.EventHandler(this.cmbModem_SelectedIndexChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(4, 323);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(40, 13);
            this.labelControl10.TabIndex = 1;
            this.labelControl10.Text = "Disabled";
            // 
            // cmbHardwareVersion
            // 
            this.cmbHardwareVersion.Location = new System.Drawing.Point(113, 176);
            this.cmbHardwareVersion.Name = "cmbHardwareVersion";
            this.cmbHardwareVersion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbHardwareVersion.Properties.Items.AddRange(new object[] {
            "01 FOAM BUTTONS/NAND BOOT/NO INTERNAL ANTENNA",
            "02 FOAM BUTTONS/SD CARD BOOT/NO INTERNAL ANTENNA ",
            "03 FLEX BUTTONS/SD CARD BOOT/NO INTERNAL ANTENNA",
            "04 FLEX BUTTONS/SD CARD BOOT/INTERNAL ANTENNA",
            "05 FLEX BUTTONS/SD CARD BOOT/NO INTERNAL ANTENNA/LE4.0 BLUETOOTH"});
            this.cmbHardwareVersion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbHardwareVersion.Size = new System.Drawing.Size(131, 20);
            this.cmbHardwareVersion.TabIndex = 7;
            this.cmbHardwareVersion.SelectedIndexChanged += new System.EventHandler(this.cmbHardwareVersion_SelectedIndexChanged);
            // 
            // cmbFirmware
            // 
            this.cmbFirmware.Location = new System.Drawing.Point(113, 200);
            this.cmbFirmware.Name = "cmbFirmware";
            this.cmbFirmware.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFirmware.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbFirmware.Size = new System.Drawing.Size(130, 20);
            this.cmbFirmware.TabIndex = 8;
            this.cmbFirmware.SelectedIndexChanged += new System.EventHandler(this.cmbFirmware_SelectedIndexChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(4, 347);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(46, 13);
            this.labelControl11.TabIndex = 1;
            this.labelControl11.Text = "Activated";
            // 
            // cmbSalesChannel
            // 
            this.cmbSalesChannel.Enabled = false;
            this.cmbSalesChannel.Location = new System.Drawing.Point(113, 80);
            this.cmbSalesChannel.Name = "cmbSalesChannel";
            this.cmbSalesChannel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSalesChannel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSalesChannel.Size = new System.Drawing.Size(130, 20);
            this.cmbSalesChannel.TabIndex = 3;
            this.cmbSalesChannel.SelectedIndexChanged += new System.EventHandler(this.cmbSalesChannel_SelectedIndexChanged);
            // 
            // cmbAirtimeChannel
            // 
            this.cmbAirtimeChannel.Enabled = false;
            this.cmbAirtimeChannel.Location = new System.Drawing.Point(113, 56);
            this.cmbAirtimeChannel.Name = "cmbAirtimeChannel";
            this.cmbAirtimeChannel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAirtimeChannel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAirtimeChannel.Size = new System.Drawing.Size(130, 20);
            this.cmbAirtimeChannel.TabIndex = 3;
            this.cmbAirtimeChannel.SelectedIndexChanged += new System.EventHandler(this.cmbAirtimeChannel_SelectedIndexChanged);
            // 
            // cmbHardwareType
            // 
            this.cmbHardwareType.Location = new System.Drawing.Point(113, 32);
            this.cmbHardwareType.Name = "cmbHardwareType";
            this.cmbHardwareType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbHardwareType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbHardwareType.Size = new System.Drawing.Size(130, 20);
            this.cmbHardwareType.TabIndex = 2;
            this.cmbHardwareType.SelectedIndexChanged += new System.EventHandler(this.cmbHardwareType_SelectedIndexChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(4, 131);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(76, 13);
            this.labelControl13.TabIndex = 1;
            this.labelControl13.Text = "Hardware Serial";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(4, 179);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(85, 13);
            this.labelControl12.TabIndex = 1;
            this.labelControl12.Text = "Hardware Version";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(4, 227);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(81, 13);
            this.labelControl7.TabIndex = 1;
            this.labelControl7.Text = "Modem Firmware";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(4, 155);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(61, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Hardware ID";
            // 
            // frmAircraftMaintenance
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1046, 539);
            this.Controls.Add(this.grdAircraftMaints);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlAdministrator);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "frmAircraftMaintenance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "201470740";
            this.Text = "Aircraft Maintenance";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmAircraftMaints_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAircraftMaintenance_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdAircraftMaints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAircraftMaints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxtRegistration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxtVesselName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbAircraftType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbOperator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbTimezone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxtNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbHardware)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbAirtimeChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbSalesChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbFirmware)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbModem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAdministrator)).EndInit();
            this.pnlAdministrator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActivated.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExtendedWarranty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSuspended.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSatelliteId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHardwareId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHardwareSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHardwareVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirmware.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSalesChannel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAirtimeChannel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHardwareType.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion  //Designer Code

        /// <summary>
        /// Write-only mode switch. It must be set before the form is shown, because Load reads
        /// _aircraft once to build the lists, apply permissions and set the row filter, and nothing
        /// recomputes them if the mode changes afterwards.
        /// </summary>
        public bool Aircraft
        {
            set
            {
                _aircraft = value;
                // Set this before the form loads, because Load reads _aircraft to choose
                // permissions, columns and the row filter.
                this.Text = _aircraft ? cGeneralFunctions.ResourceString("Aircraft Maintenance") : cGeneralFunctions.ResourceString("Vessel Maintenance");
            }
        }
        #region Events
        /// <summary>
        /// Runs once when the form first loads. It fills the combo lists, applies permissions per
        /// mode, loads the records, builds the operator list from them, binds the grid and filters
        /// it to one kind. An exception at any step stops the rest, reports the error and leaves
        /// the form open with whatever had been set up by then.
        /// </summary>
        private void frmAircraftMaints_Load(object sender, System.EventArgs e)
		{
			try 
			{
				this.Cursor = Cursors.WaitCursor;
                // The && operators bind before ||, so this reads as (aircraft mode with
                // AddAircraft on an DordaVia subscription) or (vessel mode with EditVessels).
                btnAddNew.Enabled = _aircraft && (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AddAircraft) && cGeneralFunctions.Subscription.IsDordaVia) 
                    || (!_aircraft && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditVessels));
                gvAircraftMaints.NewItemRowText = _aircraft ? cGeneralFunctions.ResourceString("Click here to add a new Aircraft Record") : "Click here to add a new Vessel Record";
                
                //1. Set the Hardware Type options
                repCmbHardware.Items.AddRange(cGeneralFunctions.HardwareTypes);
				// The grid's hardware-type combo and the panel's combo receive the same array.
				// That way a value picked in either one is also an item of the other, and the
				// panel can select the row's value by text.
				cmbHardwareType.Properties.Items.AddRange(cGeneralFunctions.HardwareTypes);
				
				//2. Set the Sales Channel options
                repCmbSalesChannel.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditSalesChannel);
                // Permission to edit sales channels controls both the grid combo and the panel
                // combo in the same way.
                cmbSalesChannel.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditSalesChannel);
                // Both sales channel lists receive the names in the same order, and rows store the
                // channel by that name through DistributionChannelStr.
                foreach (cDistributionChannel channel in (ArrayList)cGeneralFunctions.DistributionChannels)
				{
					repCmbSalesChannel.Items.Add(channel.Name);
					cmbSalesChannel.Properties.Items.Add(channel.Name);
				}
                
				//3. Set the Airtime channel options
                cmbAirtimeChannel.Enabled = cGeneralFunctions.Subscription.Id == 1;
                // The grid combo and the panel combo are filled with the same descriptions in the
                // same order. AirtimeChannelId later maps the chosen description back to its id.
                repCmbAirtimeChannel.Items.Add(cGeneralFunctions.AirtimeChannelDesc(eAirtimeChannel.Default));
                repCmbAirtimeChannel.Items.Add(cGeneralFunctions.AirtimeChannelDesc(eAirtimeChannel.IndigoSat));
                repCmbAirtimeChannel.Items.Add(cGeneralFunctions.AirtimeChannelDesc(eAirtimeChannel.CMS));
                repCmbAirtimeChannel.Items.Add(cGeneralFunctions.AirtimeChannelDesc(eAirtimeChannel.SeaTrackerProp));
                repCmbAirtimeChannel.Items.Add(cGeneralFunctions.AirtimeChannelDesc(eAirtimeChannel.Nimiq));
                repCmbAirtimeChannel.Items.Add(cGeneralFunctions.AirtimeChannelDesc(eAirtimeChannel.Disabled));
                cmbAirtimeChannel.Properties.Items.Add(cGeneralFunctions.AirtimeChannelDesc(eAirtimeChannel.Default));
                cmbAirtimeChannel.Properties.Items.Add(cGeneralFunctions.AirtimeChannelDesc(eAirtimeChannel.IndigoSat));
                cmbAirtimeChannel.Properties.Items.Add(cGeneralFunctions.AirtimeChannelDesc(eAirtimeChannel.CMS));
                cmbAirtimeChannel.Properties.Items.Add(cGeneralFunctions.AirtimeChannelDesc(eAirtimeChannel.SeaTrackerProp));
                cmbAirtimeChannel.Properties.Items.Add(cGeneralFunctions.AirtimeChannelDesc(eAirtimeChannel.Nimiq));
                cmbAirtimeChannel.Properties.Items.Add(cGeneralFunctions.AirtimeChannelDesc(eAirtimeChannel.Disabled));

				//4. Set the Firmware options Firmware options
				repCmbModem.Items.AddRange(new object[]{"", "1.4.2", "2.0.6", "2.0.8", "2.3.4", 
                    "7.006", "8.006", "10.006"});
                // The leading empty string lets a user clear the modem firmware. The grid and the
                // panel get identical lists because the panel selects the row's stored value by
                // matching its text.
                cmbModem.Properties.Items.AddRange(new object[] { "", "1.4.2", "2.0.6", "2.0.8", "2.3.4",
                    "7.006", "8.006", "10.006" });

				// The main firmware list also starts with an empty entry for clearing the value.
				// It is duplicated into the panel combo for the same text-matching reason as the
				// modem list.
				repCmbFirmware.Items.AddRange(new object[]{"", "1.0.1", "1.0.2", "1.2.4", "1.2.5", "1.2.6", 
                    "1.2.7", "1.2.8", "1.2.9", "1.2.10", "1.3.0", "1.3.1", "1.3.2", "M-01", "M-02", "M-03",
                    "M-FW-02", "M-RW-02", "1.0.0", "1.0.1", "1.0.2", "1.0.4", "1.0.5", "1.0.6"});
                cmbFirmware.Properties.Items.AddRange(new object[] { "", "1.0.1", "1.0.2", "1.2.4", "1.2.5", "1.2.6", 
                    "1.2.7", "1.2.8", "1.2.9", "1.2.10", "1.3.0", "1.3.1", "1.3.2", "M-01", "M-02", "M-03",
                    "M-FW-02", "M-RW-02", "1.0.0", "1.0.1", "1.0.2", "1.0.4", "1.0.5", "1.0.6" });

                // Aircraft mode applies aircraft-specific security functions to Save and the
                // action buttons. The vessel branch below uses vessel functions for some of the
                // same buttons.
                if (_aircraft)
                {
                    btnSave.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditNewAircraft);
                    // The button indexes follow the order the buttons were added to repBtnAction:
                    // 0 is user access, 1 configure, 2 activation and 3 delete.
                    // repBtnAction_ButtonClick switches on the same indexes, so reordering the
                    // buttons means changing both places.
                    repBtnAction.Buttons[0].Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AircraftEditSubscriptions);
                    repBtnAction.Buttons[1].Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AccessEquipmentConfig);
                    repBtnAction.Buttons[2].Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditAircraft) && (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ManualSetExpiration));
                    repBtnAction.Buttons[3].Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditAircraft) && (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.DeleteAircraft));
                    btnUserAccess.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AircraftEditSubscriptions);
                    btnConfigure.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AccessEquipmentConfig);
                    btnActivate.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ManualSetExpiration);
                    btnDelete.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.DeleteAircraft);

                    // The vessel name is only shown in vessel mode. InitNewRow and the user-access
                    // check both treat a non-empty vessel name as the mark of a vessel record.
                    gcVesselName.Visible = false;

                }
                else
                {
                    // In vessel mode, Save depends on EditNewVessel instead of EditNewAircraft.
                    btnSave.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditNewVessel);
                    repBtnAction.Buttons[0].Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AllowVesselUserAccess);
                    // The configure button is hidden outright in vessel mode rather than disabled.
                    repBtnAction.Buttons[1].Visible = false; //Vessels have no configurator.
                    repBtnAction.Buttons[2].Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditAircraft) && (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AllowActivate));
                    repBtnAction.Buttons[3].Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditAircraft) && (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.DeleteVessel));
                    btnUserAccess.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AircraftEditSubscriptions);
                    btnConfigure.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AccessEquipmentConfig);
                    btnActivate.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ManualSetExpiration);
                    btnDelete.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.DeleteAircraft);

                    // These columns only apply to aircraft, so they are hidden in vessel mode. The
                    // later permission block can still make gcExtendedWarranty visible again.
                    gcRegistration.Visible = false;
                    gcCallSign.Visible = false;
                    gcSerialNumber.Visible = false;
                    gcBaseRegion.Visible = false;
                    gcTimezone.Visible = false;
                    gcAircraftType.Visible = false;
                    gcExtendedWarranty.Visible = false;
                }

                //Set administrator access, adjusting as necessary for the different levels of administrators.
                btnShowPanel.Visibility = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditAircraft) ? BarItemVisibility.Always : BarItemVisibility.Never;
                // Hardware and administrative columns need both the right security function and an
                // DordaVia subscription. Each grid column and its matching panel editor use the
                // same rule, so the two stay in step.
                gcUnitId.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AdminMaintenance) && cGeneralFunctions.Subscription.IsDordaVia;
                gcHardwareSerial.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AdminMaintenance) && cGeneralFunctions.Subscription.IsDordaVia;
                gcHardwareSatelliteId.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AdminMaintenance) && cGeneralFunctions.Subscription.IsDordaVia;
                gcFirmware.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AdminMaintenance) && cGeneralFunctions.Subscription.IsDordaVia;
                gcSalesChannel.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditSalesChannel) && cGeneralFunctions.Subscription.IsDordaVia;
                gcAirtimeChannel.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditAircraft) && cGeneralFunctions.Subscription.IsDordaVia;
                gcModem.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AdminMaintenance) && cGeneralFunctions.Subscription.IsDordaVia;
                gcHardwareType.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AdminMaintenance) && cGeneralFunctions.Subscription.IsDordaVia;
                gcSuspended.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AdminMaintenance) && cGeneralFunctions.Subscription.IsDordaVia;
                gcDeactivated.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AdminMaintenance) && cGeneralFunctions.Subscription.IsDordaVia;
                gcInterval.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditAircraft) && cGeneralFunctions.Subscription.IsDordaVia;
                gcClient.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditAircraft) && cGeneralFunctions.Subscription.IsDordaVia;
                gcExtendedWarranty.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AdminAccount) && cGeneralFunctions.Subscription.IsDordaVia;
                gcActivated.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AdminAccount) && cGeneralFunctions.Subscription.IsDordaVia;
                // Visibility and editability are decided separately, so a column can be visible
                // yet read-only. Most hardware fields become editable only with EditAircraft
                // together with IsDordaVia, and each grid column is paired with its panel editor
                // under the same expression.
                gcUnitId.OptionsColumn.ReadOnly = !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditAircraft) || !cGeneralFunctions.Subscription.IsDordaVia;
                txtSatelliteId.Properties.ReadOnly = !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditAircraft) || !cGeneralFunctions.Subscription.IsDordaVia;
                gcHardwareSerial.OptionsColumn.ReadOnly = !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditAircraft) || !cGeneralFunctions.Subscription.IsDordaVia;
                txtHardwareSerial.Properties.ReadOnly = !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditAircraft) || !cGeneralFunctions.Subscription.IsDordaVia;
                gcHardwareSatelliteId.OptionsColumn.ReadOnly = !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditAircraft) || !cGeneralFunctions.Subscription.IsDordaVia;
                txtHardwareId.Properties.ReadOnly = !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditAircraft) || !cGeneralFunctions.Subscription.IsDordaVia;
                gcFirmware.OptionsColumn.ReadOnly = !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditAircraft) || !cGeneralFunctions.Subscription.IsDordaVia;
                cmbFirmware.Properties.ReadOnly = !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditSalesChannel) && !cGeneralFunctions.Subscription.IsDordaVia;
                // The sales channel lock depends only on EditSalesChannel, without the IsDordaVia
                // condition that the other hardware fields use.
                gcSalesChannel.OptionsColumn.ReadOnly = !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditSalesChannel);
                cmbSalesChannel.Properties.ReadOnly = !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditSalesChannel);
                gcModem.OptionsColumn.ReadOnly = !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditAircraft) || !cGeneralFunctions.Subscription.IsDordaVia;
                cmbModem.Properties.ReadOnly = !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditAircraft) || !cGeneralFunctions.Subscription.IsDordaVia; ;
                gcHardwareType.OptionsColumn.ReadOnly = !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditAircraft) || !cGeneralFunctions.Subscription.IsDordaVia;
                cmbHardwareType.Properties.ReadOnly = !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditAircraft) || !cGeneralFunctions.Subscription.IsDordaVia;
                gcSuspended.OptionsColumn.ReadOnly = !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditAircraft) || !cGeneralFunctions.Subscription.IsDordaVia;
                chkSuspended.Properties.ReadOnly = !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditAircraft) || !cGeneralFunctions.Subscription.IsDordaVia;
                gcExtendedWarranty.OptionsColumn.ReadOnly = !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditAircraft) || !cGeneralFunctions.Subscription.IsDordaVia;
                chkExtendedWarranty.Properties.ReadOnly = !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditAircraft) || !cGeneralFunctions.Subscription.IsDordaVia;
                gcDeactivated.OptionsColumn.ReadOnly = !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditAircraft) || !cGeneralFunctions.Subscription.IsDordaVia;
                chkDisabled.Properties.ReadOnly = !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditAircraft) || !cGeneralFunctions.Subscription.IsDordaVia;
                gcInterval.OptionsColumn.ReadOnly = !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditAircraft) || !cGeneralFunctions.Subscription.IsDordaVia;
                cmbInterval.Properties.ReadOnly = !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditAircraft) || !cGeneralFunctions.Subscription.IsDordaVia;

                // Rows store their client by name through the Client field, so the combo lists
                // client names in the order cGeneralFunctions.Clients returns them.
                foreach (cClient client in (ArrayList)cGeneralFunctions.Clients)
                {
                    repCmbClient.Items.Add(client.Name);
                }

                // Creating a cAircraftMaints loads the records. The operator list below depends on
                // this happening first.
                _aircraftMaints = new cAircraftMaints();
                // The vessel filter and InitNewRow both rely on the aircraft type text "Ship". The
                // descriptions added here are what a user can pick for that field.
                foreach (cAircraftType aircraftType in (ArrayList)cGeneralFunctions.AircraftTypes)
                {
                    repCmbAircraftType.Items.Add(aircraftType.Description);
                }
                // The operator list is built from the distinct non-empty operators already on the
                // loaded records. The combo is not text-locked, so a new operator can still be
                // typed.
                foreach (cAircraftMaint aircraftMaint in (ArrayList)_aircraftMaints)
                {
                    // Blank operators and repeats are skipped. For example, records with operators
                    // "A", "", "A" and "B" give the items A and B. The combo sorts its items
                    // itself.
                    if (aircraftMaint.Operator != "" && !repCmbOperator.Items.Contains(aircraftMaint.Operator))
                    {
                        repCmbOperator.Items.Add(aircraftMaint.Operator);
                    }
                }
                // Binding comes after the lists are filled, so the first rendered row can already
                // show its combo values.
                grdAircraftMaints.DataSource = _aircraftMaints;
                // Aircraft and vessels share one list. The AircraftType value "Ship" is what
                // separates them, and new vessel rows are given that type in InitNewRow so they
                // stay visible under this filter.
                gvAircraftMaints.ActiveFilterString = _aircraft ? "[AircraftType] != 'Ship'" :  "[AircraftType] = 'Ship'";

				// The finally block also resets the cursor, so the error path restores it as well.
				this.Cursor = Cursors.Default;

			}
			catch(Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
            finally { this.Cursor = Cursors.Default; }
		}

        /// <summary>
        /// Closes the form and returns _result to the caller, after confirming when there are
        /// unsaved changes.
        /// </summary>
        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Closing with unsaved changes asks first. "No" is the default button, so pressing
                // Enter keeps the form open.
                if (_aircraftMaints != null && _aircraftMaints.HasChanges() == true)
                {
                    if (MessageBox.Show(this, cGeneralFunctions.ResourceString("There are unsaved changes to these records - are you sure you want to close and lose these changes?"),
                        cGeneralFunctions.ResourceString("Unsaved Changes"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        return;
                    }
                }

                // _result is Yes only if a save happened while there were changes; otherwise the
                // caller receives No.
                this.DialogResult = _result;
                // Close then runs the normal form shutdown. The confirmation above is only shown
                // through this button.
                this.Close();
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Saves every pending change in the list at once, then reloads the list so the grid
        /// reflects the store.
        /// </summary>
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Moving focus off the grid closes any open cell editor so its value is posted to
                // the row before HasChanges and Persist look at the data.
                label1.Focus();
                Cursor = Cursors.WaitCursor;
                // The result is recorded before persisting, so the caller learns that something
                // changed even if the save later throws.
                if (_aircraftMaints.HasChanges())
                {
                    _result = DialogResult.Yes;
                }
                // After persisting, the list is reloaded and rebound, so the grid shows what the
                // store now holds rather than the edited in-memory objects.
                _aircraftMaints.Persist(cGeneralFunctions.Subscription.Id, "");
                _aircraftMaints = new cAircraftMaints();
                grdAircraftMaints.DataSource = _aircraftMaints;
                Cursor = Cursors.Default;
                // This message is only reached when Persist and the reload both succeed. A failure
                // jumps to the catch block, which leaves the edited list bound and still unsaved
                // in memory.
                MessageBox.Show(this, cGeneralFunctions.ResourceString("Your changes have been saved to the DordaVia Dataserver."),
                    cGeneralFunctions.ResourceString("Save Successful"), MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
            finally { Cursor = Cursors.Default; }
        }

        /// <summary>
        /// Dispatches the four buttons of the action column to the panel button handlers. Those
        /// handlers ignore sender and e, so null is passed. Each one checks its own security
        /// function again before opening a dialog, which means enabling or hiding a grid button is
        /// not the only guard.
        /// </summary>
        private void repBtnAction_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
				// Actions only run for a real data row, never for the new-item or filter rows,
				// which have negative handles.
				if (gvAircraftMaints.FocusedRowHandle >= 0)
				{
					// The wait cursor is reset by each action method before its dialog or message
					// appears.
					Cursor = Cursors.WaitCursor;
					switch (e.Button.Index)
					{
						case 0:
							btnUserAccess_Click(null, null);
							break;
						case 1:
							btnConfigure_Click(null, null);
							break;
						case 2:
							btnActivate_Click(null, null);
							break;
						case 3:
							btnDelete_Click(null, null);
							break;
					}
				}
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Blocks committing a row whose registration is already taken. A failed row keeps its
        /// column error, and InvalidRowException suppresses the grid's own prompt.
        /// </summary>
        private void gvAircraftMaints_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
			try
			{
                Cursor = Cursors.WaitCursor;
                cAircraftMaint aircraft = e.Row as cAircraftMaint;
                // TestRegistration returning true means another record already uses this
                // registration, which blocks the row from being committed.
                if (aircraft.TestRegistration())
                {
                    e.Valid = false;
                    gvAircraftMaints.SetColumnError(gcRegistration, 
                        cGeneralFunctions.ResourceString("The database already contains an aircraft with this registration. Please either edit the existing record or enter a different registration."));
                }
			}
			catch(Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Rejects some cell edits on the focused data row before the value is posted. Setting
        /// e.Valid to false keeps the editor open with e.ErrorText, and InvalidValueException hides
        /// the grid's default message.
        /// </summary>
        private void gvAircraftMaints_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                if (gvAircraftMaints.FocusedRowHandle >= 0)
                {
                    cAircraftMaint aircraft = (gvAircraftMaints.GetRow(gvAircraftMaints.FocusedRowHandle) as cAircraftMaint);
					// Subscription Id 1 is exempt from this lock. For others, an unactivated
					// record is rejected only when all of these hold: the hardware is one of the
					// two named equipment kinds, the registration still equals the hardware
					// serial, the client is neither 0 nor 1, the aircraft type is unset, and the
					// edit is not to the client column. Together these identify a record still in
					// its initial state.
					if (cGeneralFunctions.Subscription.Id != 1 && aircraft != null)
					{
						if ((aircraft.ApexEquipment || aircraft.RennoTecEquipment) && aircraft.Registration == aircraft.HardwareSerial
						    && aircraft.ClientId != 0
						    && aircraft.ClientId != 1
						    && gvAircraftMaints.FocusedColumn.Name != "gcClient"
						    && aircraft.AircraftTypeId == 0
						    && aircraft.Activated == false)
						{
							e.ErrorText = "You may not change the details of an unactivated aircraft - please use the website to activate correctly.";
							e.Valid = false;
						}
					}

					// For the two named equipment kinds, the position interval can only be set
					// through the hardware configuration dialogs, not from the grid. Subscription
					// Id 1 is exempt from this.
					if (cGeneralFunctions.Subscription.Id != 1)
					{
						// Because this test uses the column name "gcInterval", renaming that
						// column in the designer would silently turn this rule off.
						if (gvAircraftMaints.FocusedColumn.Name == "gcInterval")
						{
							if (aircraft.ApexEquipment || aircraft.RennoTecEquipment)
							{
								e.ErrorText = "You must use the Hardware Configuration tool to set the position interval for this equipment type.";
								e.Valid = false;
								return;
							}
						}
					}
                }
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void repBtnSubscriptions_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
			try
			{
				if (gvAircraftMaints.FocusedRowHandle >= 0)
				{
					Cursor = Cursors.WaitCursor;
					cAircraftMaint aircraft = (gvAircraftMaints.GetRow(gvAircraftMaints.FocusedRowHandle) as cAircraftMaint);
					// This path requires UnlockLegacyAircraft, which is separate from the
					// AircraftEditSubscriptions check used by btnUserAccess_Click.
					if (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.UnlockLegacyAircraft) == false)
					{
						Cursor = Cursors.Default;
						MessageBox.Show(this, cGeneralFunctions.ResourceString("You do not have security clearance for this function."),
							cGeneralFunctions.ResourceString("Security Restriction"), MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					frmAircraftSubscriptions frmSubscriptions = new frmAircraftSubscriptions();
					cAircraftSubscriptions aircraftSubscriptions = new cAircraftSubscriptions(aircraft);
					frmSubscriptions.ClientId = aircraft.ClientId;
					frmSubscriptions.LinkedSubscriptions = aircraftSubscriptions;

					Cursor = Cursors.Default;
					frmSubscriptions.ShowDialog(this);
					frmSubscriptions.Dispose();
				}
			}
			catch(Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
        }

        /// <summary>
        /// Gives new rows default values as soon as the grid creates them. In aircraft mode no
        /// field is set here.
        /// </summary>
        private void gvAircraftMaints_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                if (!_aircraft)
                {
                    // New vessel rows are typed as "Ship" so the vessel filter keeps them visible.
                    // They are given manual hardware and the current subscription's client.
                    view.SetRowCellValue(e.RowHandle, view.Columns["AircraftType"], "Ship");
                    view.SetRowCellValue(e.RowHandle, view.Columns["HardwareType"], "Manual");
                    // The Client field takes the subscription's client value directly, so a new
                    // vessel belongs to the signed-in client without the user choosing one.
                    view.SetRowCellValue(e.RowHandle, view.Columns["Client"], cGeneralFunctions.Subscription.Client);
                }
            }
            catch(Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Opens the add/edit dialog on the focused record. The dialog edits the object from the
        /// current list; any result other than Cancel throws that list away and reloads it.
        /// </summary>
        private void gvAircraftMaints_DoubleClick(object sender, System.EventArgs e)
        {
            cAircraftMaint aircraftMaint = gvAircraftMaints.GetRow(gvAircraftMaints.FocusedRowHandle) as cAircraftMaint;
            if (aircraftMaint != null)
            {
                frmAircraftAdd frmAircraftAdd = new frmAircraftAdd();

                this.Cursor = Cursors.Default;
                frmAircraftAdd.Aircraft = aircraftMaint;
                // ShowDialog blocks until the dialog closes, which is why the cursor is reset
                // before the call and set to wait again afterwards while the reload runs.
                DialogResult result = frmAircraftAdd.ShowDialog(this);
                this.Cursor = Cursors.WaitCursor;
                // Any result other than Cancel counts as a change, so the list is reloaded to pick
                // up what the dialog stored.
                if (result != DialogResult.Cancel)
                {
                    _changed = true;
                    _aircraftMaints = new cAircraftMaints();
                    grdAircraftMaints.DataSource = _aircraftMaints;
                }
                if (frmAircraftAdd != null)
                    frmAircraftAdd.Dispose();

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Prepares the shared group combo just before a cell editor opens. It also records that an
        /// editor has opened, which the no-groups notice depends on.
        /// </summary>
        private void gvAircraftMaints_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            cAircraftMaint aircraft = gvAircraftMaints.GetRow(gvAircraftMaints.FocusedRowHandle) as cAircraftMaint;
            if (aircraft != null)
            {
                // The group combo is shared by every row, so its items are rebuilt only when the
                // focused row belongs to a different client than the last one loaded, with _client
                // as the cache key. A leading empty entry lets a group be cleared.
                if (gvAircraftMaints.FocusedColumn.Name == "gcGroup")
                {
                    // Observers on a non-DordaVia subscription only ever see their own client's
                    // groups. The list is filled once, on the first edit, while it is still empty.
                    if (cGeneralFunctions.Subscription.Observer && !cGeneralFunctions.Subscription.IsDordaVia)
                    {
                        // For observers the list is built only once, from their own client's
                        // groups, so it does not follow the focused row's client.
                        if (repCmbGroup.Items.Count == 0)
                        {
                            repCmbGroup.Items.Add("");
                            if (cGeneralFunctions.Subscription.ClientObj.Groups != null && cGeneralFunctions.Subscription.ClientObj.Groups.Count > 0)
                            {
                                foreach (cClientGroup clientGroup in (ArrayList)cGeneralFunctions.Subscription.ClientObj.Groups)
                                {
                                    if (clientGroup.Name != "" && !repCmbGroup.Items.Contains(clientGroup.Name))   
                                        repCmbGroup.Items.Add(clientGroup.Name);
                                }
                            }
                        }
                    }
                    else if (_client != aircraft.ClientId)
                    {
                        repCmbGroup.Items.Clear();
                        repCmbGroup.Items.Add("");
                        _client = aircraft.ClientId;
                        // Clients is looked up by the client id as a string key. When the lookup
                        // returns null, the loop is skipped and the branch below may show the
                        // no-groups notice.
                        cClient client = cGeneralFunctions.Clients[_client.ToString()] as cClient;
                        if (client != null && client.Groups != null && client.Groups.Count > 0)
                        {
                            foreach (cClientGroup clientGroup in (ArrayList)client.Groups)
                            {
                                if(clientGroup.Name != "" && !repCmbGroup.Items.Contains(clientGroup.Name)) 
                                    repCmbGroup.Items.Add(clientGroup.Name);
                            }
                        }
                        else if (_focusedRow >= 0)
                        {
                            MessageBox.Show(this, cGeneralFunctions.ResourceString("This client has no groups defined - new groups may be added using Groups under the Tools menu."),
                            cGeneralFunctions.ResourceString("No Client Groups"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // A group on a client that has none is cleared so the record is not
                            // left holding a group that does not exist.
                            aircraft.ClientGroup = "";
                        }
                    }
                    else
                    {
                        // The combo already holds this client's groups. The only change made here
                        // is clearing a stored group when the client has no groups at all.
                        cClient client = cGeneralFunctions.Clients[aircraft.ClientId.ToString()] as cClient;
                        if (aircraft.ClientGroup != "")
                        {
                            if (client.Groups == null || client.Groups.Count == 0)
                            {
                                repCmbGroup.Items.Clear();
                                repCmbGroup.Items.Add("");
                                aircraft.ClientGroup = "";
                            }
                        }
                    }
                }
                // This remembers that an editor has been opened at least once, for the no-groups
                // notice above.
                _focusedRow = gvAircraftMaints.FocusedRowHandle;
            }
            // The cursor is reset on every path. This handler has no try block, so an exception
            // thrown before this line would leave the wait cursor showing.
            this.Cursor = Cursors.Default;
        }

        private void gvAircraftMaints_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            try
            {
                // Rows failing ValidateRow keep their column error without the grid's own message
                // box. The user stays on the row until the registration is changed.
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            }
            catch(Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void gvAircraftMaints_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            try
            {
                // This suppresses the grid's default message for an invalid cell value. The error
                // text set in ValidatingEditor is still shown on the cell.
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            }
            catch(Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

		/// <summary>
		/// Removes abandoned new records from the bound list when the user leaves the new-item row.
		/// </summary>
		private void gvAircraftMaints_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
		{
			// A negative handle here is the grid's new-item row. The cleanup runs only when
			// leaving that row, so a half-entered record never lingers in the bound list.
			if (e.RowHandle < 0)
			{
				cAircraftMaint aircraft = gvAircraftMaints.GetRow(e.RowHandle) as cAircraftMaint;
				if (aircraft == null || aircraft.State == eState.New)
				{
                    int index = 0;
                    // The index only advances when nothing was removed, because RemoveAt shifts
                    // the next item down into the same slot. Only new rows with no client are
                    // dropped; new rows that already have a client stay in the list.
                    while (index < _aircraftMaints.Count)
                    {
                        aircraft = _aircraftMaints[index] as cAircraftMaint;
                        if (aircraft.State == eState.New && aircraft.ClientId == 0)
                        {
                            _aircraftMaints.RemoveAt(index);
                        }
                        else
                        {
                            index++;
                        }
                    }
				}
			}
		}

        /// <summary>
        /// Loads the focused record into the panel editors, or resets them when no data row is
        /// focused. Each assignment fires the matching change handler, which writes the value back
        /// to the same row and refreshes it.
        /// </summary>
        private void gvAircraftMaints_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // A handle of -1 or below means the new-item row, the filter row or no row, and
                // all of these take the reset branch.
                if (gvAircraftMaints.FocusedRowHandle > -1)
                {
                    GridView view = sender as GridView;
                    cAircraftMaint aircraft = (cAircraftMaint)view.GetRow(e.FocusedRowHandle);

                    // The hardware version combo is disabled first and only enabled again for
                    // Falcon rows, because only that hardware type carries a version.
                    cmbHardwareVersion.Enabled = false;
                    if (aircraft != null)
                    {
                        // Loading the row into the panel fires the panel's change handlers. Those
                        // handlers write the same values straight back to the focused row.
                        cmbHardwareType.SelectedItem = aircraft.HardwareType;
                        cmbAirtimeChannel.SelectedItem = aircraft.AirtimeChannelStr;
                        cmbSalesChannel.SelectedItem = aircraft.DistributionChannelStr;
                        txtHardwareId.Text = aircraft.HardwareSatelliteId;
                        txtHardwareSerial.Text = aircraft.HardwareSerial;
                        txtSatelliteId.Text = aircraft.UnitId;
                        cmbFirmware.SelectedItem = aircraft.MainFirmware;
                        if (aircraft.HardwareType == "Falcon")	// We don't have a hardware version for the satellite only units.
                        {
                            cmbHardwareVersion.Enabled = true;
                            int temp = 5;
                            if (!int.TryParse(aircraft.HardwareVersion, out temp))
                                temp = 5;
                            // The stored hardware version is a two-digit number from 1 to 5, and
                            // it maps to combo index number minus one. For example, "03" selects
                            // index 2. A value that does not parse falls back to 5, which is index
                            // 4, the last of the five listed versions.
                            cmbHardwareVersion.SelectedIndex = temp -1;
                        }
                        else
                        {
                            cmbHardwareVersion.Enabled = false;
                            cmbHardwareVersion.SelectedIndex = -1;
                        }
                        cmbModem.SelectedItem = aircraft.ModemFirmware;
                        cmbInterval.SelectedItem = aircraft.PositionIntervalStr;
                        chkActivated.Checked = aircraft.Activated;
                        chkDisabled.Checked = aircraft.Deactivated;
                        chkExtendedWarranty.Checked = aircraft.ExtendedWarranty;
                        chkSuspended.Checked = aircraft.Suspended;
                    }
                }
                else
                {
                    cmbHardwareType.SelectedIndex = -1;
                    cmbAirtimeChannel.SelectedIndex = -1;
                    // With no row focused, the panel shows neutral defaults. Because the change
                    // handlers only act when a row is focused, these defaults are not written to
                    // any record.
                    cmbSalesChannel.SelectedItem = "Apex Flight Operations";
                    cmbHardwareVersion.Enabled = false;
                    cmbHardwareVersion.SelectedIndex = -1;
                    txtHardwareId.Text = "";
                    txtHardwareSerial.Text = "";
                    txtSatelliteId.Text = "";
                    cmbFirmware.SelectedIndex = -1;
                    cmbModem.SelectedIndex = -1;
                    cmbInterval.SelectedItem = "6 min";
                    chkActivated.Checked = false;
                    chkDisabled.Checked = false;
                    chkExtendedWarranty.Checked = false;
                    chkSuspended.Checked = false;
                }
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Stores the panel's hardware type on the focused row and refreshes it. It then re-enables
        /// the version combo only when the row's type carries a version.
        /// </summary>
        private void cmbHardwareType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (gvAircraftMaints.FocusedRowHandle > -1)
                {
                    cAircraftMaint aircraft = (cAircraftMaint)gvAircraftMaints.GetRow(gvAircraftMaints.FocusedRowHandle);


                    // Version choice is only offered for Falcon. The flag is recomputed after the
                    // type is stored.
                    cmbHardwareVersion.Enabled = false;
                    if (aircraft != null)
                    {
                        // SelectedItem is read only while a data row is focused. The reset branch
                        // of FocusedRowChanged clears the selection with no row focused, so it
                        // never reaches this line.
                        aircraft.HardwareType = cmbHardwareType.SelectedItem.ToString();
                        // RefreshRow redraws the focused row so its grid cells show the value just
                        // written to the object. Every panel handler does this after its write.
                        gvAircraftMaints.RefreshRow(gvAircraftMaints.FocusedRowHandle);
                        // This compares against the exact type text; it must match the entry in
                        // cGeneralFunctions.HardwareTypes.
                        cmbHardwareVersion.Enabled = aircraft.HardwareType == "Falcon";
                    }
                }
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Converts the chosen airtime description back to its id through AirtimeChannelId. This
        /// only works because both airtime combos hold exactly the descriptions added in Load.
        /// </summary>
        private void cmbAirtimeChannel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (gvAircraftMaints.FocusedRowHandle > -1)
                {
                    cAircraftMaint aircraft = (cAircraftMaint)gvAircraftMaints.GetRow(gvAircraftMaints.FocusedRowHandle);
                    if (aircraft != null)
                    {
                        aircraft.AirtimeChannel = cGeneralFunctions.AirtimeChannelId(cmbAirtimeChannel.SelectedItem.ToString());
                        gvAircraftMaints.RefreshRow(gvAircraftMaints.FocusedRowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }

        }

        /// <summary>
        /// Stores the selected firmware text exactly as it appears in the list, including the empty
        /// entry used for clearing.
        /// </summary>
        private void cmbFirmware_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (gvAircraftMaints.FocusedRowHandle > -1)
                {
                    cAircraftMaint aircraft = (cAircraftMaint)gvAircraftMaints.GetRow(gvAircraftMaints.FocusedRowHandle);
                    if (aircraft != null)
                    {
                        aircraft.MainFirmware = cmbFirmware.SelectedItem.ToString();
                        gvAircraftMaints.RefreshRow(gvAircraftMaints.FocusedRowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Stores the modem firmware text as selected. The empty first item clears the value.
        /// </summary>
        private void cmbModem_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (gvAircraftMaints.FocusedRowHandle > -1)
                {
                    cAircraftMaint aircraft = (cAircraftMaint)gvAircraftMaints.GetRow(gvAircraftMaints.FocusedRowHandle);
                    if (aircraft != null)
                    {
                        aircraft.ModemFirmware = cmbModem.SelectedItem.ToString();
                        gvAircraftMaints.RefreshRow(gvAircraftMaints.FocusedRowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Converts the chosen interval label to seconds and stores it in PositionInterval. Every
        /// label in cmbInterval has the form "number space unit", which is what the parsing here
        /// relies on.
        /// </summary>
        private void cmbInterval_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (gvAircraftMaints.FocusedRowHandle > -1)
                {
                    cAircraftMaint aircraft = (cAircraftMaint)gvAircraftMaints.GetRow(gvAircraftMaints.FocusedRowHandle);
                    if (aircraft != null)
                    {
                        // Interval text is a number, a space, then a unit. The number is read up
                        // to the first space. Second entries are stored as they stand; minute
                        // entries are multiplied by 60, so "30 sec" becomes 30 and "3 min" becomes
                        // 180. PositionInterval is therefore held in seconds.
                        if (cmbInterval.SelectedItem.ToString().IndexOf("sec") > -1)
                        {
                            aircraft.PositionInterval = Convert.ToInt32(cmbInterval.SelectedItem.ToString().Substring(0, cmbInterval.SelectedItem.ToString().IndexOf(' ')));
                        }
                        else
                        {
                            aircraft.PositionInterval = Convert.ToInt32(cmbInterval.SelectedItem.ToString().Substring(0, cmbInterval.SelectedItem.ToString().IndexOf(' '))) * 60;
                        }
                        gvAircraftMaints.RefreshRow(gvAircraftMaints.FocusedRowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }

        }

        /// <summary>
        /// Copies the extended warranty flag to the focused row. This fires both on user clicks and
        /// when FocusedRowChanged loads a row.
        /// </summary>
        private void chkExtendedWarranty_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (gvAircraftMaints.FocusedRowHandle > -1)
                {
                    cAircraftMaint aircraft = (cAircraftMaint)gvAircraftMaints.GetRow(gvAircraftMaints.FocusedRowHandle);
                    if (aircraft != null)
                    {
                        aircraft.ExtendedWarranty = chkExtendedWarranty.Checked;
                        gvAircraftMaints.RefreshRow(gvAircraftMaints.FocusedRowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Copies the suspended flag to the focused row, the same way as the other check boxes.
        /// </summary>
        private void chkSuspended_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (gvAircraftMaints.FocusedRowHandle > -1)
                {
                    cAircraftMaint aircraft = (cAircraftMaint)gvAircraftMaints.GetRow(gvAircraftMaints.FocusedRowHandle);
                    if (aircraft != null)
                    {
                        aircraft.Suspended = chkSuspended.Checked;
                        gvAircraftMaints.RefreshRow(gvAircraftMaints.FocusedRowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// The Disabled check box maps to the record's Deactivated field, which the grid's "D"
        /// column also shows.
        /// </summary>
        private void chkDisabled_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (gvAircraftMaints.FocusedRowHandle > -1)
                {
                    cAircraftMaint aircraft = (cAircraftMaint)gvAircraftMaints.GetRow(gvAircraftMaints.FocusedRowHandle);
                    if (aircraft != null)
                    {
                        aircraft.Deactivated = chkDisabled.Checked;
                        gvAircraftMaints.RefreshRow(gvAircraftMaints.FocusedRowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void chkActivated_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// The Satellite ID box writes UnitId, the same field as the grid column captioned
        /// "Satellite ID". TextChanged fires on every keystroke, so the record is updated and the
        /// row redrawn character by character.
        /// </summary>
        private void txtSatelliteId_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (gvAircraftMaints.FocusedRowHandle > -1)
                {
                    cAircraftMaint aircraft = (cAircraftMaint)gvAircraftMaints.GetRow(gvAircraftMaints.FocusedRowHandle);
                    if (aircraft != null)
                    {
                        aircraft.UnitId = txtSatelliteId.Text;
                        gvAircraftMaints.RefreshRow(gvAircraftMaints.FocusedRowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Writes HardwareSerial on each keystroke. Because the unactivated-record lock in
        /// ValidatingEditor compares the registration with this field, it can change whether grid
        /// edits to the row are allowed.
        /// </summary>
        private void txtHardwareSerial_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (gvAircraftMaints.FocusedRowHandle > -1)
                {
                    cAircraftMaint aircraft = (cAircraftMaint)gvAircraftMaints.GetRow(gvAircraftMaints.FocusedRowHandle);
                    if (aircraft != null)
                    {
                        aircraft.HardwareSerial = txtHardwareSerial.Text;
                        gvAircraftMaints.RefreshRow(gvAircraftMaints.FocusedRowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// The Hardware ID box writes HardwareSatelliteId, which the grid shows in the column
        /// captioned "Hardware ID". Its name and the field name do not match.
        /// </summary>
        private void txtHardwareId_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (gvAircraftMaints.FocusedRowHandle > -1)
                {
                    cAircraftMaint aircraft = (cAircraftMaint)gvAircraftMaints.GetRow(gvAircraftMaints.FocusedRowHandle);
                    if (aircraft != null)
                    {
                        aircraft.HardwareSatelliteId = txtHardwareId.Text;
                        gvAircraftMaints.RefreshRow(gvAircraftMaints.FocusedRowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

		/// <summary>
		/// Opens the user access dialog for the focused record after checking the security function
		/// for its kind. Returning early on a null row resets the cursor that the action column
		/// set.
		/// </summary>
		private void btnUserAccess_Click(object sender, System.EventArgs e)
		{
			cAircraftMaint aircraft = gvAircraftMaints.GetRow(gvAircraftMaints.FocusedRowHandle) as cAircraftMaint;
            if (aircraft == null)
            {
                Cursor = Cursors.Default;
                return;
            }
            // A record counts as a vessel when it has a vessel name. Each kind is checked against
            // its own security function before the dialog opens.
            if (aircraft.VesselName == "" && !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AircraftEditSubscriptions))
            {
                Cursor = Cursors.Default;
                MessageBox.Show(this, cGeneralFunctions.ResourceString("You do not have security clearance for this function."),
                    cGeneralFunctions.ResourceString("Security Restriction"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (aircraft.VesselName != "" && !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AllowVesselUserAccess))
            {
                Cursor = Cursors.Default;
                MessageBox.Show(this, cGeneralFunctions.ResourceString("You do not have security clearance for this function."),
                    cGeneralFunctions.ResourceString("Security Restriction"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            frmAircraftSubscriptions frmSubscriptions = new frmAircraftSubscriptions();
            cAircraftSubscriptions aircraftSubscriptions = new cAircraftSubscriptions(aircraft);
            // The dialog is told whether the record is an aircraft, using the same empty vessel
            // name test.
            frmSubscriptions.Aircraft = aircraft.VesselName == "";
            frmSubscriptions.ClientId = aircraft.ClientId;
            frmSubscriptions.LinkedSubscriptions = aircraftSubscriptions;

            Cursor = Cursors.Default;
            frmSubscriptions.ShowDialog(this);
            frmSubscriptions.Dispose();

		}

		/// <summary>
		/// Opens the configuration dialog that matches the focused record's hardware type, after
		/// checking AccessEquipmentConfig.
		/// </summary>
		private void btnConfigure_Click(object sender, System.EventArgs e)
		{
			cAircraftMaint aircraft = gvAircraftMaints.GetRow(gvAircraftMaints.FocusedRowHandle) as cAircraftMaint;
            if (aircraft == null)
            {
                Cursor = Cursors.Default;
                return;
            }
            if (!cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AccessEquipmentConfig))
            {
                Cursor = Cursors.Default;
                MessageBox.Show(this, cGeneralFunctions.ResourceString("You do not have security clearance for this function."),
                    cGeneralFunctions.ResourceString("Security Restriction"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

			// The configuration dialog is chosen by the exact hardware type text. A type not
			// listed here gets the "no configuration" notice.
			switch (aircraft.HardwareType)
			{
				// These five hardware types share one configuration dialog. Any new type has to be
				// added as a case here, because the default branch only reports that no
				// configuration is available.
				case "Demo Unit":
				case "Isikhova":
				case "Isikhova+":
				case "GT300":
				case "GT101":
                    frmConfigureLegacy frmConfigLegacy = new frmConfigureLegacy();
                    frmConfigLegacy.Aircraft = aircraft;
                    this.Cursor = Cursors.Default;
                    frmConfigLegacy.ShowDialog(this);
                    frmConfigLegacy.Dispose();
					break;
                case "Indigo One":
                case "Indigo One Remote":
                    frmConfigureIndigoOne frmConfigIndigoOne = new frmConfigureIndigoOne();
                    frmConfigIndigoOne.Aircraft = aircraft;
                    this.Cursor = Cursors.Default;
                    frmConfigIndigoOne.ShowDialog(this);
                    frmConfigIndigoOne.Dispose();
                    break;
                case "Falcon":
                    frmConfigureFalcon frmConfigFalcon = new frmConfigureFalcon();
                    frmConfigFalcon.Aircraft = aircraft;
                    this.Cursor = Cursors.Default;
                    frmConfigFalcon.ShowDialog(this);
                    frmConfigFalcon.Dispose();
                    break;
                case "Indigo MOBILE":
                    frmConfigureIndigoMobile frmConfigIndigoMobile = new frmConfigureIndigoMobile();
                    frmConfigIndigoMobile.Aircraft = aircraft;
                    this.Cursor = Cursors.Default;
                    frmConfigIndigoMobile.ShowDialog(this);
                    frmConfigIndigoMobile.Dispose();
                    break;
                default:
					Cursor = Cursors.Default;
					MessageBox.Show(this, cGeneralFunctions.ResourceString("No configuration is available for this hardware."),
						cGeneralFunctions.ResourceString("Configuration Failure"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
			}
		}

		/// <summary>
		/// Opens the activation dialog for the focused record, guarded only by EditAircraft.
		/// </summary>
		private void btnActivate_Click(object sender, System.EventArgs e)
		{
			cAircraftMaint aircraft = gvAircraftMaints.GetRow(gvAircraftMaints.FocusedRowHandle) as cAircraftMaint;
			if (aircraft == null)
				return;
			// Activation override is checked against EditAircraft only, whatever the record kind.
			if (!cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditAircraft))
			{
				Cursor = Cursors.Default;
				MessageBox.Show(this, cGeneralFunctions.ResourceString("You do not have security clearance for this function."),
					cGeneralFunctions.ResourceString("Security Restriction"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// The dialog works on the record object from the current list. This handler does not
			// reload the grid afterwards.
			frmAircraftActivation frmActivation = new frmAircraftActivation();
			frmActivation.Aircraft = aircraft;

			Cursor = Cursors.Default;
			frmActivation.ShowDialog(this);
			frmActivation.Dispose();
		}

        /// <summary>
        /// Opens the delete dialog for a stored record, then reloads the list in every case once
        /// the permission check passes.
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            // Delete needs DeleteAircraft in aircraft mode and DeleteVessel in vessel mode. The
            // mode comes from the form, not the row.
            if (_aircraft && !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.DeleteAircraft) || 
                (!_aircraft && !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.DeleteVessel)))
            {
                Cursor = Cursors.Default;
                MessageBox.Show(this, cGeneralFunctions.ResourceString("You do not have security clearance for this function."),
                    cGeneralFunctions.ResourceString("Security Restriction"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The row is fetched only after the permission check, so an unauthorised user is
            // refused even when no row is focused.
            cAircraftMaint aircraft = gvAircraftMaints.GetRow(gvAircraftMaints.FocusedRowHandle) as cAircraftMaint;
            // Records not yet stored have nothing to delete, so no dialog is shown for them.
            if(aircraft != null && aircraft.State != eState.New)
            {
                frmAircraftDelete frmDelete = new frmAircraftDelete();
                frmDelete.Aircraft = aircraft;

                Cursor = Cursors.Default;
                frmDelete.ShowDialog(this);
                frmDelete.Dispose();
                Cursor = Cursors.WaitCursor;
            }
            // The list is reloaded whether or not the delete dialog was shown or completed. Any
            // unsaved grid edits are replaced by stored data.
            _aircraftMaints = new cAircraftMaints();
            grdAircraftMaints.DataSource = _aircraftMaints;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Copies grid edits to the matching panel editors. Setting those editors fires their own
        /// handlers, which write the same value back to the row.
        /// </summary>
        private void gvAircraftMaints_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            cAircraftMaint aircraft = gvAircraftMaints.GetRow(e.RowHandle) as cAircraftMaint;
            // Grid edits to these three columns are copied to the panel only while it is showing.
            // The panel reloads from the row whenever focus changes anyway.
            if (aircraft != null && pnlAdministrator.Visible)
            {
                switch (e.Column.Name)
                {
                    // Only these three columns are mirrored. e.Value.ToString is called on the
                    // edited value as it stands.
                    case "gcHardwareType":
                        cmbHardwareType.SelectedItem = e.Value.ToString();
                        break;
                    case "gcHardwareSatelliteId":
                        txtSatelliteId.Text = e.Value.ToString();
                        break;
                    case "gcHardwareSerial":
                        txtHardwareSerial.Text = e.Value.ToString();
                        break;
                }
            }            
        }

        /// <summary>
        /// Runs each time the toolbar check item is toggled, both when it is checked and when it is
        /// unchecked.
        /// </summary>
        private void btnShowPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Showing the panel hides the columns it duplicates, and hiding it restores them under
            // the same permission rules used at load. Hardware ID, hardware type and client stay
            // visible either way.
            gcUnitId.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AdminMaintenance) && cGeneralFunctions.Subscription.IsDordaVia;
            gcHardwareSerial.Visible = !btnShowPanel.Checked && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AdminMaintenance) && cGeneralFunctions.Subscription.IsDordaVia;
            gcHardwareSatelliteId.Visible = !btnShowPanel.Checked && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AdminMaintenance) && cGeneralFunctions.Subscription.IsDordaVia;
            gcFirmware.Visible = !btnShowPanel.Checked && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AdminMaintenance) && cGeneralFunctions.Subscription.IsDordaVia;
            gcModem.Visible = !btnShowPanel.Checked && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AdminMaintenance) && cGeneralFunctions.Subscription.IsDordaVia;
            gcHardwareType.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AdminMaintenance) && cGeneralFunctions.Subscription.IsDordaVia;
            gcSuspended.Visible = !btnShowPanel.Checked && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AdminMaintenance) && cGeneralFunctions.Subscription.IsDordaVia;
            gcDeactivated.Visible = !btnShowPanel.Checked && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AdminMaintenance) && cGeneralFunctions.Subscription.IsDordaVia;
            gcInterval.Visible = !btnShowPanel.Checked && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditAircraft) && cGeneralFunctions.Subscription.IsDordaVia;
            gcClient.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditAircraft) && cGeneralFunctions.Subscription.IsDordaVia;
            gcExtendedWarranty.Visible = !btnShowPanel.Checked && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AdminAccount) && cGeneralFunctions.Subscription.IsDordaVia;
            gcActivated.Visible = !btnShowPanel.Checked && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AdminAccount) && cGeneralFunctions.Subscription.IsDordaVia;
            // The panel is shown last, after the column set has been adjusted.
            pnlAdministrator.Visible = btnShowPanel.Checked;
        }

        /// <summary>
        /// Opens the add dialog on a new, empty record and reloads the list unless it is cancelled.
        /// </summary>
        private void btnAddNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            frmAircraftAdd frmAircraftAdd = new frmAircraftAdd();

            this.Cursor = Cursors.Default;
            // The new record is not added to the bound list here. It only shows up in the grid
            // when the dialog stores it and the reload below reads it back.
            cAircraftMaint aircraftMaint = new cAircraftMaint();
            frmAircraftAdd.Aircraft = aircraftMaint;
            DialogResult result = frmAircraftAdd.ShowDialog(this);
            this.Cursor = Cursors.WaitCursor;
            // As with double-click editing, any result other than Cancel reloads the list so the
            // new record appears.
            if (result != DialogResult.Cancel)
            {
                _changed = true;
                _aircraftMaints = new cAircraftMaints();
                grdAircraftMaints.DataSource = _aircraftMaints;
            }
            if (frmAircraftAdd != null)
                frmAircraftAdd.Dispose();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the online help article for this form when F1 is pressed.
        /// </summary>
        private void frmAircraftMaintenance_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see F1 before the focused control does. The help article is
            // chosen by the form's Tag.
            if (e.KeyCode == Keys.F1 && this.Tag != null)
            {
                // The form's Tag is appended to a fixed base address, and Process.Start hands the
                // resulting address to the system's default handler.
                System.Diagnostics.Process.Start("http://support.example/hc/en-us/articles/" + this.Tag.ToString());
            }
        }

        /// <summary>
        /// Stores the version chosen in the panel on the focused row, but only for the hardware
        /// type that carries a version. For any other type the selection is ignored.
        /// </summary>
        private void cmbHardwareVersion_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (gvAircraftMaints.FocusedRowHandle > -1)
                {
                    cAircraftMaint aircraft = (cAircraftMaint)gvAircraftMaints.GetRow(gvAircraftMaints.FocusedRowHandle);
                    if (aircraft != null && aircraft.HardwareType == "Falcon")
                    {
                        // This is the inverse of the mapping used when a row gains focus: combo
                        // index 0 is stored as "01" and index 4 as "05". The list order of
                        // cmbHardwareVersion must therefore stay in step with these numbers.
                        aircraft.HardwareVersion = (cmbHardwareVersion.SelectedIndex + 1).ToString("00");
                        gvAircraftMaints.RefreshRow(gvAircraftMaints.FocusedRowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Stores the sales channel by name through DistributionChannelStr. The list holds the
        /// channel names added in Load, in the same order as the grid combo.
        /// </summary>
        private void cmbSalesChannel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (gvAircraftMaints.FocusedRowHandle > -1)
                {
                    cAircraftMaint aircraft = (cAircraftMaint)gvAircraftMaints.GetRow(gvAircraftMaints.FocusedRowHandle);
                    if (aircraft != null)
                    {
                        aircraft.DistributionChannelStr = cmbSalesChannel.SelectedItem.ToString();
                        gvAircraftMaints.RefreshRow(gvAircraftMaints.FocusedRowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }
        #endregion
    }
}
