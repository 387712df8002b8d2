/*
 * Runs a client maintenance form built on a DevExpress master-detail grid. Each client row can
 * expand into the rows of its "Contacts" relation. On load, the form fills the country and sales
 * channel combos and builds a cClients list. For non-DordaVia subscriptions it trims that list to
 * the caller's own client, then binds it to the grid. Rights from cGeneralFunctions.Subscription
 * decide which rows can be added, which columns can be edited, and whether saving is allowed. Rows
 * are checked in ValidateRow when the user leaves them. Save persists the shared _clients list and
 * then rebuilds and rebinds it. Button columns open modal aircraft and billing dialogs for the
 * focused client.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DordaVia
{
	/// <summary>
	/// Form that owns the grid, toolbar and editors. All data work goes through the _clients field
	/// and the cGeneralFunctions helpers.
	/// </summary>
	public class frmClients : System.Windows.Forms.Form
    {
        private BarManager barManager1;
        private Bar bar2;
        private BarButtonItem btnClose;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl grdClients;
        private System.ComponentModel.IContainer components;
        private BarButtonItem btnSave;
        private RepositoryItemDateEdit repJoinDate;
        private Label label1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvClients;
        private GridColumn gcJoinDate;
		private GridColumn gcLocation;
		private GridColumn gcAircraft;
		private DevExpress.XtraGrid.Views.Grid.GridView gvContacts;
		private GridColumn gcContactType;
        private RepositoryItemComboBox repCmbContactType;
		private GridColumn gcName;
		private GridColumn gcEmail;
		private GridColumn gcPhone;
		private GridColumn gcFax;
		private GridColumn gcMobile;
		private GridColumn gcPostal;
		private GridColumn gcPhysical;
		private GridColumn gcClientName;
        private RepositoryItemComboBox repCmbCountry;
        private RepositoryItemMemoExEdit repMemAddress;
        private GridColumn gcLogin;
        private GridColumn gcLicenseWarning;
        private RepositoryItemSpinEdit repSpnWarning;
        private GridColumn gcAirtimeWarning;
        private GridColumn gcLogoURL;
        private GridColumn gcBillingDetails;
        private RepositoryItemButtonEdit repBtnBillingDetails;
        private RepositoryItemButtonEdit repBtnAction;
        private GridColumn gcAction;
        private GridColumn gcTopupMonths;
        private GridColumn gcTopupAirtime;
        private RepositoryItemComboBox repCmbTopupMonths;
        private RepositoryItemComboBox repCmbTopupAirtime;
        private GridColumn gcRequireSecure;
        private RepositoryItemCheckEdit repChkSecure;
        private GridColumn gcSalesChannel;
        private RepositoryItemComboBox repCmbSalesChannel;

        /// <summary>
        /// The list bound to grdClients. Load creates it, and every successful save replaces it
        /// with a freshly loaded instance. Close asks this same instance whether there are pending
        /// edits, so it must always be the object currently bound to the grid.
        /// </summary>
        private cClients _clients = null;

		/// <summary>
		/// The call order matters. InitializeLanguage writes captions onto columns and buttons that
		/// only exist once InitializeComponent has created them.
		/// </summary>
		public frmClients()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // Overwrites the captions that the designer assigned with translated ones.
            InitializeLanguage();

            // DPI scaling is applied after InitializeComponent, overriding the font-based scaling
            // base size set there.
            this.AutoScaleMode = AutoScaleMode.Dpi;
		}

        /// <summary>
        /// Looks up each caption with ResourceString, using the English text as the key. Only the
        /// columns and buttons listed here are translated; the others keep their designer captions.
        /// Two keys differ from the designer text: the country column is looked up as "Location"
        /// and the save button as "Save Details".
        /// </summary>
        private void InitializeLanguage()
        {
            gcContactType.Caption = cGeneralFunctions.ResourceString("Contact Type");
            gcName.Caption = cGeneralFunctions.ResourceString("Name");
            gcEmail.Caption = cGeneralFunctions.ResourceString("eMail");
            gcPhone.Caption = cGeneralFunctions.ResourceString("Telephone");
            gcFax.Caption = cGeneralFunctions.ResourceString("Fax");
            gcMobile.Caption = cGeneralFunctions.ResourceString("Mobile");
            gcPostal.Caption = cGeneralFunctions.ResourceString("Postal Address");
            gcPhysical.Caption = cGeneralFunctions.ResourceString("Physical Address");
            gvClients.NewItemRowText = cGeneralFunctions.ResourceString("Click here to add a new Client Record");
            gcJoinDate.Caption = cGeneralFunctions.ResourceString("Client Join Date");
            gcLocation.Caption = cGeneralFunctions.ResourceString("Location");
            gcAircraft.Caption = cGeneralFunctions.ResourceString("# Aircraft");
            btnClose.Caption = cGeneralFunctions.ResourceString("Close");
            btnSave.Caption = cGeneralFunctions.ResourceString("Save Details");
            this.Text = cGeneralFunctions.ResourceString("Client Maintenance");
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed cleanup runs only on an explicit Dispose. It then releases the components
			// container, which holds barManager1 because the bar manager was created with it.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base Form call disposes the child controls, including the grid and its
			// repository editors.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClients));
            this.gvContacts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcContactType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCmbContactType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repMemAddress = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gcPhysical = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdClients = new DevExpress.XtraGrid.GridControl();
            this.gvClients = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcClientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcJoinDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repJoinDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gcLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCmbCountry = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcRequireSecure = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repChkSecure = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcLicenseWarning = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repSpnWarning = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcTopupMonths = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCmbTopupMonths = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcAirtimeWarning = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTopupAirtime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCmbTopupAirtime = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcSalesChannel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCmbSalesChannel = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcLogoURL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLogin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAircraft = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBillingDetails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repBtnAction = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repBtnBillingDetails = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gvContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbContactType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdClients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repJoinDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkSecure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpnWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbTopupMonths)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbTopupAirtime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbSalesChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnBillingDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // gvContacts
            // 
            this.gvContacts.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvContacts.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvContacts.Appearance.Empty.Options.UseBackColor = true;
            this.gvContacts.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvContacts.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvContacts.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvContacts.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvContacts.Appearance.FocusedCell.BackColor = System.Drawing.Color.Thistle;
            this.gvContacts.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.LavenderBlush;
            this.gvContacts.Appearance.FocusedCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvContacts.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvContacts.Appearance.FooterPanel.BackColor = System.Drawing.Color.MediumOrchid;
            this.gvContacts.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.Thistle;
            this.gvContacts.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvContacts.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvContacts.Appearance.HeaderPanel.BackColor = System.Drawing.Color.Plum;
            this.gvContacts.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.Thistle;
            this.gvContacts.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvContacts.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvContacts.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvContacts.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvContacts.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvContacts.Appearance.OddRow.Options.UseBackColor = true;
            this.gvContacts.Appearance.Row.BackColor = System.Drawing.Color.Thistle;
            this.gvContacts.Appearance.Row.BackColor2 = System.Drawing.Color.LavenderBlush;
            this.gvContacts.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvContacts.Appearance.Row.Options.UseBackColor = true;
            this.gvContacts.Appearance.RowSeparator.BackColor = System.Drawing.Color.Thistle;
            this.gvContacts.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvContacts.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvContacts.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvContacts.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvContacts.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvContacts.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvContacts.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvContacts.Appearance.TopNewRow.Options.UseFont = true;
            this.gvContacts.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvContacts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcContactType,
            this.gcName,
            this.gcEmail,
            this.gcPhone,
            this.gcFax,
            this.gcMobile,
            this.gcPostal,
            this.gcPhysical});
            this.gvContacts.GridControl = this.grdClients;
            this.gvContacts.Name = "gvContacts";
            this.gvContacts.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvContacts.OptionsView.ShowGroupPanel = false;
            this.gvContacts.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            // 
            // gcContactType
            // 
            this.gcContactType.Caption = "Contact Type";
            this.gcContactType.ColumnEdit = this.repCmbContactType;
            this.gcContactType.FieldName = "ContactType";
            this.gcContactType.Name = "gcContactType";
            this.gcContactType.Visible = true;
            this.gcContactType.VisibleIndex = 0;
            // 
            // repCmbContactType
            // 
            this.repCmbContactType.AutoHeight = false;
            this.repCmbContactType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbContactType.Items.AddRange(new object[] {
            "Primary Contact",
            "Emergency Contact",
            "Operations Contact",
            "Accounts Contact",
            "Technical Contact"});
            this.repCmbContactType.Name = "repCmbContactType";
            this.repCmbContactType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gcName
            // 
            this.gcName.Caption = "Name";
            this.gcName.FieldName = "Name";
            this.gcName.Name = "gcName";
            this.gcName.Visible = true;
            this.gcName.VisibleIndex = 1;
            // 
            // gcEmail
            // 
            this.gcEmail.Caption = "eMail";
            this.gcEmail.FieldName = "eMail";
            this.gcEmail.Name = "gcEmail";
            this.gcEmail.Visible = true;
            this.gcEmail.VisibleIndex = 2;
            // 
            // gcPhone
            // 
            this.gcPhone.Caption = "Telephone";
            this.gcPhone.FieldName = "Phone";
            this.gcPhone.Name = "gcPhone";
            this.gcPhone.Visible = true;
            this.gcPhone.VisibleIndex = 3;
            // 
            // gcFax
            // 
            this.gcFax.Caption = "Fax";
            this.gcFax.FieldName = "Fax";
            this.gcFax.Name = "gcFax";
            this.gcFax.Visible = true;
            this.gcFax.VisibleIndex = 4;
            // 
            // gcMobile
            // 
            this.gcMobile.Caption = "Mobile";
            this.gcMobile.FieldName = "Mobile";
            this.gcMobile.Name = "gcMobile";
            this.gcMobile.Visible = true;
            this.gcMobile.VisibleIndex = 5;
            // 
            // gcPostal
            // 
            this.gcPostal.Caption = "Postal Address";
            this.gcPostal.ColumnEdit = this.repMemAddress;
            this.gcPostal.FieldName = "PostalAddress";
            this.gcPostal.Name = "gcPostal";
            this.gcPostal.Visible = true;
            this.gcPostal.VisibleIndex = 6;
            // 
            // repMemAddress
            // 
            this.repMemAddress.AutoHeight = false;
            this.repMemAddress.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repMemAddress.Name = "repMemAddress";
            this.repMemAddress.ShowIcon = false;
            // 
            // gcPhysical
            // 
            this.gcPhysical.Caption = "Physical Address";
            this.gcPhysical.ColumnEdit = this.repMemAddress;
            this.gcPhysical.FieldName = "PhysicalAddress";
            this.gcPhysical.Name = "gcPhysical";
            this.gcPhysical.Visible = true;
            this.gcPhysical.VisibleIndex = 7;
            // 
            // grdClients
            // 
            this.grdClients.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdClients.EmbeddedNavigator
            // 
            this.grdClients.EmbeddedNavigator.Name = "";
            gridLevelNode1.LevelTemplate = this.gvContacts;
            gridLevelNode1.RelationName = "Contacts";
            this.grdClients.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdClients.Location = new System.Drawing.Point(0, 26);
            this.grdClients.MainView = this.gvClients;
            this.grdClients.Name = "grdClients";
            this.grdClients.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repJoinDate,
            this.repCmbContactType,
            this.repCmbCountry,
            this.repMemAddress,
            this.repSpnWarning,
            this.repBtnBillingDetails,
            this.repBtnAction,
            this.repCmbTopupMonths,
            this.repCmbTopupAirtime,
            this.repChkSecure,
            this.repCmbSalesChannel});
            this.grdClients.Size = new System.Drawing.Size(1149, 435);
            this.grdClients.TabIndex = 10;
            this.grdClients.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvClients,
            this.gvContacts});
            // 
            // gvClients
            // 
            this.gvClients.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvClients.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvClients.Appearance.Empty.Options.UseBackColor = true;
            this.gvClients.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvClients.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvClients.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvClients.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvClients.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvClients.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvClients.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvClients.Appearance.OddRow.Options.UseBackColor = true;
            this.gvClients.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvClients.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvClients.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvClients.Appearance.Row.Options.UseBackColor = true;
            this.gvClients.Appearance.RowSeparator.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvClients.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
            this.gvClients.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvClients.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvClients.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvClients.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvClients.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvClients.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvClients.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvClients.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvClients.Appearance.TopNewRow.Options.UseFont = true;
            this.gvClients.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvClients.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcClientName,
            this.gcJoinDate,
            this.gcLocation,
            this.gcRequireSecure,
            this.gcLicenseWarning,
            this.gcTopupMonths,
            this.gcAirtimeWarning,
            this.gcTopupAirtime,
            this.gcSalesChannel,
            this.gcLogoURL,
            this.gcLogin,
            this.gcAircraft,
            this.gcBillingDetails,
            this.gcAction});
            this.gvClients.GridControl = this.grdClients;
            this.gvClients.Name = "gvClients";
            this.gvClients.NewItemRowText = "Click here to add a new Client Record";
            this.gvClients.OptionsDetail.AllowExpandEmptyDetails = true;
            this.gvClients.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvClients.OptionsView.ShowFooter = true;
            this.gvClients.OptionsView.ShowGroupPanel = false;
            this.gvClients.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gvClients.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvClients_FocusedRowChanged);
            this.gvClients.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.gvClients_InvalidValueException);
            this.gvClients.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvClients_InitNewRow);
            this.gvClients.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvClients_InvalidRowException);
            this.gvClients.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvClients_ValidateRow);
            // 
            // gcClientName
            // 
            this.gcClientName.Caption = "Name";
            this.gcClientName.FieldName = "Name";
            this.gcClientName.Name = "gcClientName";
            this.gcClientName.Visible = true;
            this.gcClientName.VisibleIndex = 0;
            this.gcClientName.Width = 105;
            // 
            // gcJoinDate
            // 
            this.gcJoinDate.AppearanceCell.Options.UseTextOptions = true;
            this.gcJoinDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcJoinDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gcJoinDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcJoinDate.Caption = "Client Join Date";
            this.gcJoinDate.ColumnEdit = this.repJoinDate;
            this.gcJoinDate.DisplayFormat.FormatString = "d";
            this.gcJoinDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcJoinDate.FieldName = "JoinDate";
            this.gcJoinDate.Name = "gcJoinDate";
            this.gcJoinDate.OptionsColumn.FixedWidth = true;
            this.gcJoinDate.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gcJoinDate.Visible = true;
            this.gcJoinDate.VisibleIndex = 1;
            this.gcJoinDate.Width = 96;
            // 
            // repJoinDate
            // 
            this.repJoinDate.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repJoinDate.AutoHeight = false;
            this.repJoinDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(resources.GetObject("repJoinDate.Buttons"))))});
            this.repJoinDate.Name = "repJoinDate";
            this.repJoinDate.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repJoinDate.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcLocation
            // 
            this.gcLocation.Caption = "Country";
            this.gcLocation.ColumnEdit = this.repCmbCountry;
            this.gcLocation.FieldName = "CountryStr";
            this.gcLocation.Name = "gcLocation";
            this.gcLocation.Visible = true;
            this.gcLocation.VisibleIndex = 2;
            this.gcLocation.Width = 100;
            // 
            // repCmbCountry
            // 
            this.repCmbCountry.AutoHeight = false;
            this.repCmbCountry.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbCountry.Name = "repCmbCountry";
            this.repCmbCountry.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gcRequireSecure
            // 
            this.gcRequireSecure.Caption = "Secure";
            this.gcRequireSecure.ColumnEdit = this.repChkSecure;
            this.gcRequireSecure.FieldName = "RequireSecurePassword";
            this.gcRequireSecure.Name = "gcRequireSecure";
            this.gcRequireSecure.OptionsColumn.FixedWidth = true;
            this.gcRequireSecure.ToolTip = "Require a secure password level.";
            this.gcRequireSecure.Visible = true;
            this.gcRequireSecure.VisibleIndex = 3;
            this.gcRequireSecure.Width = 45;
            // 
            // repChkSecure
            // 
            this.repChkSecure.AutoHeight = false;
            this.repChkSecure.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.repChkSecure.Name = "repChkSecure";
            // 
            // gcLicenseWarning
            // 
            this.gcLicenseWarning.Caption = "License Warning";
            this.gcLicenseWarning.ColumnEdit = this.repSpnWarning;
            this.gcLicenseWarning.FieldName = "LicenseWarning";
            this.gcLicenseWarning.Name = "gcLicenseWarning";
            this.gcLicenseWarning.Visible = true;
            this.gcLicenseWarning.VisibleIndex = 4;
            this.gcLicenseWarning.Width = 54;
            // 
            // repSpnWarning
            // 
            this.repSpnWarning.AutoHeight = false;
            this.repSpnWarning.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repSpnWarning.Name = "repSpnWarning";
            // 
            // gcTopupMonths
            // 
            this.gcTopupMonths.Caption = "License Topup";
            this.gcTopupMonths.ColumnEdit = this.repCmbTopupMonths;
            this.gcTopupMonths.FieldName = "TopupMonths";
            this.gcTopupMonths.Name = "gcTopupMonths";
            this.gcTopupMonths.Visible = true;
            this.gcTopupMonths.VisibleIndex = 5;
            this.gcTopupMonths.Width = 55;
            // 
            // repCmbTopupMonths
            // 
            this.repCmbTopupMonths.AutoHeight = false;
            this.repCmbTopupMonths.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbTopupMonths.Items.AddRange(new object[] {
            "None",
            "1 month",
            "2 months",
            "3 months",
            "4  months",
            "5 months",
            "6 months",
            "7 months",
            "8 months",
            "9 months",
            "10 months",
            "11 months",
            "Annual"});
            this.repCmbTopupMonths.Name = "repCmbTopupMonths";
            this.repCmbTopupMonths.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gcAirtimeWarning
            // 
            this.gcAirtimeWarning.Caption = "Airtime Warning";
            this.gcAirtimeWarning.ColumnEdit = this.repSpnWarning;
            this.gcAirtimeWarning.FieldName = "AirtimeWarning";
            this.gcAirtimeWarning.Name = "gcAirtimeWarning";
            this.gcAirtimeWarning.Visible = true;
            this.gcAirtimeWarning.VisibleIndex = 6;
            this.gcAirtimeWarning.Width = 51;
            // 
            // gcTopupAirtime
            // 
            this.gcTopupAirtime.Caption = "Airtime Topup";
            this.gcTopupAirtime.ColumnEdit = this.repCmbTopupAirtime;
            this.gcTopupAirtime.FieldName = "TopupAirtime";
            this.gcTopupAirtime.Name = "gcTopupAirtime";
            this.gcTopupAirtime.Visible = true;
            this.gcTopupAirtime.VisibleIndex = 7;
            this.gcTopupAirtime.Width = 55;
            // 
            // repCmbTopupAirtime
            // 
            this.repCmbTopupAirtime.AutoHeight = false;
            this.repCmbTopupAirtime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbTopupAirtime.Items.AddRange(new object[] {
            "0",
            "150",
            "500",
            "1000",
            "1500",
            "2000",
            "2500",
            "3000",
            "3500",
            "4000",
            "4500",
            "5000",
            "6000",
            "7000",
            "8000",
            "9000",
            "10000",
            "15000",
            "20000",
            "25000",
            "30000",
            "35000",
            "40000",
            "45000",
            "50000",
            "100000",
            "200000"});
            this.repCmbTopupAirtime.Name = "repCmbTopupAirtime";
            this.repCmbTopupAirtime.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gcSalesChannel
            // 
            this.gcSalesChannel.Caption = "Sales Channel";
            this.gcSalesChannel.ColumnEdit = this.repCmbSalesChannel;
            this.gcSalesChannel.FieldName = "DistributionChannelStr";
            this.gcSalesChannel.Name = "gcSalesChannel";
            this.gcSalesChannel.Visible = true;
            this.gcSalesChannel.VisibleIndex = 8;
            // 
            // repCmbSalesChannel
            // 
            this.repCmbSalesChannel.AutoHeight = false;
            this.repCmbSalesChannel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbSalesChannel.Name = "repCmbSalesChannel";
            this.repCmbSalesChannel.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gcLogoURL
            // 
            this.gcLogoURL.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcLogoURL.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcLogoURL.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcLogoURL.AppearanceCell.Options.UseBackColor = true;
            this.gcLogoURL.Caption = "Logo URL";
            this.gcLogoURL.FieldName = "LogoURL";
            this.gcLogoURL.Name = "gcLogoURL";
            this.gcLogoURL.OptionsColumn.ReadOnly = true;
            this.gcLogoURL.Visible = true;
            this.gcLogoURL.VisibleIndex = 9;
            this.gcLogoURL.Width = 38;
            // 
            // gcLogin
            // 
            this.gcLogin.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcLogin.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcLogin.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcLogin.AppearanceCell.Options.UseBackColor = true;
            this.gcLogin.Caption = "Primary Login";
            this.gcLogin.FieldName = "PrimaryLogin";
            this.gcLogin.Name = "gcLogin";
            this.gcLogin.OptionsColumn.ReadOnly = true;
            this.gcLogin.Visible = true;
            this.gcLogin.VisibleIndex = 10;
            this.gcLogin.Width = 117;
            // 
            // gcAircraft
            // 
            this.gcAircraft.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcAircraft.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcAircraft.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcAircraft.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcAircraft.AppearanceCell.Options.UseBackColor = true;
            this.gcAircraft.AppearanceCell.Options.UseFont = true;
            this.gcAircraft.AppearanceCell.Options.UseTextOptions = true;
            this.gcAircraft.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcAircraft.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcAircraft.AppearanceHeader.Options.UseFont = true;
            this.gcAircraft.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAircraft.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcAircraft.Caption = "# Aircraft";
            this.gcAircraft.FieldName = "NumberOfAircraft";
            this.gcAircraft.Name = "gcAircraft";
            this.gcAircraft.OptionsColumn.AllowEdit = false;
            this.gcAircraft.OptionsColumn.AllowFocus = false;
            this.gcAircraft.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcAircraft.OptionsColumn.AllowIncrementalSearch = false;
            this.gcAircraft.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcAircraft.OptionsColumn.AllowMove = false;
            this.gcAircraft.OptionsColumn.AllowSize = false;
            this.gcAircraft.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcAircraft.OptionsColumn.FixedWidth = true;
            this.gcAircraft.OptionsColumn.ReadOnly = true;
            this.gcAircraft.OptionsFilter.AllowAutoFilter = false;
            this.gcAircraft.OptionsFilter.AllowFilter = false;
            this.gcAircraft.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gcAircraft.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcAircraft.Visible = true;
            this.gcAircraft.VisibleIndex = 11;
            // 
            // gcBillingDetails
            // 
            this.gcBillingDetails.ColumnEdit = this.repBtnBillingDetails;
            this.gcBillingDetails.Name = "gcBillingDetails";
            this.gcBillingDetails.OptionsColumn.AllowSize = false;
            this.gcBillingDetails.OptionsColumn.FixedWidth = true;
            this.gcBillingDetails.OptionsColumn.ReadOnly = true;
            this.gcBillingDetails.Visible = true;
            this.gcBillingDetails.VisibleIndex = 12;
            this.gcBillingDetails.Width = 60;
            // 
            // repBtnBillingDetails
            // 
            this.repBtnBillingDetails.AutoHeight = false;
            this.repBtnBillingDetails.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Billing", -1, true, true, false, DevExpress.Utils.HorzAlignment.Near, global::DordaVia.Properties.Resources.Banking16)});
            this.repBtnBillingDetails.Name = "repBtnBillingDetails";
            this.repBtnBillingDetails.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnBillingDetails_ButtonClick);
            // 
            // gcAction / repBtnAction: opens the client's aircraft association
            // 
            this.gcAction.ColumnEdit = this.repBtnAction;
            this.gcAction.Name = "gcAction";
            this.gcAction.Visible = true;
            this.gcAction.VisibleIndex = 13;
            this.gcAction.Width = 60;
            this.repBtnAction.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Aircraft", -1, true, true, false, DevExpress.Utils.HorzAlignment.Near, null)});
            this.repBtnAction.Name = "repBtnAction";
            this.repBtnAction.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repBtnAction.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnAction_ButtonPressed);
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
            this.btnSave});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 20;
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 2";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave)});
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
            this.btnSave.Caption = "Save Client Details";
            this.btnSave.Glyph = global::DordaVia.Properties.Resources.Save16;
            this.btnSave.Id = 18;
            this.btnSave.Name = "btnSave";
            this.btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(304, 232);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 11;
            this.label1.Text = "label1";
            // 
            // frmClients
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1149, 461);
            this.Controls.Add(this.grdClients);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmClients";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "201469950";
            this.Text = "Client Maintenance";
            this.Load += new System.EventHandler(this.frmClients_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmClients_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gvContacts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbContactType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdClients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repJoinDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkSecure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpnWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbTopupMonths)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbTopupAirtime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbSalesChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnBillingDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        #region Event Handling
        /// <summary>
        /// Sets up the grid from the subscription's rights and loads the client list. Any exception
        /// is sent to ApplicationError. The form then stays open with whatever settings were
        /// applied before the failure.
        /// </summary>
        private void frmClients_Load(object sender, System.EventArgs e)
		{
			try
			{
				// The wait cursor covers the data loading below. The finally block restores it
				// even if loading throws.
				this.Cursor = Cursors.WaitCursor;

                // New clients can only be added on the top new-item row, and that row is shown
                // only when both conditions hold. Otherwise it is hidden entirely.
                gvClients.OptionsView.NewItemRowPosition = cGeneralFunctions.Subscription.IsDordaVia && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AddClient) 
                    ? DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top 
                    : DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                // The auto-filter row is offered only to DordaVia subscriptions. Other
                // subscriptions see at most their own single row, so they have nothing to filter.
                gvClients.OptionsView.ShowAutoFilterRow = cGeneralFunctions.Subscription.IsDordaVia;

                // Country choices are filled in once per load, and the CountryStr field holds the
                // description text rather than an Id.
                foreach (cCountry MyCountry in cGeneralFunctions.Countries)
                    repCmbCountry.Items.Add(MyCountry.Description);

                // Builds the client list that will back the grid, using the arguments passed here.
                // Filtering for non-DordaVia users happens afterwards on this in-memory list.
                _clients = new cClients(false, false, "");

                // Worked example of the filter below: list [A(Id 5), B(Id 7)] with ClientId 7. At
                // Index 0, A is removed and B moves to slot 0. The next pass keeps B and Index
                // becomes 1, which ends the loop with one row.
                if (cGeneralFunctions.Subscription.IsDordaVia == false)
                {
                    // Filters the list down to the caller's own client record. The index is only
                    // advanced when a row is kept, because RemoveAt shifts the next item into the
                    // current slot. If no record matches ClientId, the grid is left empty.
                    for (int Index = 0; Index < _clients.Count; )
                    {
                        cClient Client = (cClient)_clients[Index];
                        if (Client.Id != cGeneralFunctions.Subscription.ClientId)
                        {
                            _clients.RemoveAt(Index);
                            continue;
                        }
                        Index++;
                    }
                }

                // Disabling the combo editor blocks channel changes for users without
                // MaintainDistributionChannel. The column itself is made read-only separately
                // below, based on Maintenance.
                repCmbSalesChannel.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.MaintainDistributionChannel);

                // add sales channel to combo
                foreach (cDistributionChannel MyDistributionChannel in cGeneralFunctions.DistributionChannels)
                    repCmbSalesChannel.Items.Add(MyDistributionChannel.Name);

                // The logo URL is editable only for users holding the Maintenance right. The
                // designer sets the column read-only by default.
                gcLogoURL.OptionsColumn.ReadOnly = !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.Maintenance);

                // The data source is bound after the list has been filtered, so rows for other
                // clients are never shown in the grid.
                grdClients.DataSource = _clients;

                // Without EditClient, edits can still be made in the grid but cannot be saved.
                btnSave.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditClient);

                // The billing button column is shown only to users holding the BillingDetails
                // right.
                gcBillingDetails.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.BillingDetails);

                // Sales channel editing requires Maintenance at the column level and
                // MaintainDistributionChannel at the editor level. A user lacking either right
                // cannot change the channel.
                gcSalesChannel.OptionsColumn.ReadOnly = !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.Maintenance);

                // Sets the login column's starting state only. FocusedRowChanged recomputes it
                // each time the focused row changes.
                gcLogin.OptionsColumn.ReadOnly = !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.Maintenance);
			} 
			catch ( System.Exception err ) 
			{
				// Reports the failure through the shared application error handler instead of
				// letting it escape the Load event.
				cGeneralFunctions.ApplicationError(err);
			}
			finally 
			{
				// Runs on success and failure alike, so the cursor is never left as a wait cursor.
				this.Cursor = Cursors.Default;
			}
		}

        /// <summary>
        /// Closes the form, first asking for confirmation when the bound list reports unsaved
        /// changes. Answering Yes discards those edits, because nothing is persisted on this path.
        /// </summary>
        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The prompt appears only when there are pending edits. No is the default button,
                // so pressing Enter keeps the form open.
                if (_clients.HasChanges())
                    if (MessageBox.Show(this, cGeneralFunctions.ResourceString("There are unsaved changes to these records - are you sure you want to close and lose these changes?"), cGeneralFunctions.ResourceString("Unsaved Changes"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;

                // Reached when there are no pending changes, or when the user has confirmed
                // discarding them.
                this.Close();
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Saves all pending client changes, then reloads the list so the grid matches the stored
        /// data. On failure the error is reported and the old list stays bound, so the user's edits
        /// remain visible in the grid.
        /// </summary>
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Moves focus off the grid so any open cell editor is closed and its value posted
                // before Persist reads the list.
                label1.Focus();

                this.Cursor = Cursors.WaitCursor;

                // Writes the bound list's changes. If this throws, the reload below is skipped and
                // execution jumps to the catch.
                _clients.Persist("");

                // The list is reloaded after Persist so the grid shows the stored state, including
                // any newly assigned Ids. The same own-client filter as in Load has to be applied
                // again here, and the two loops must be kept in step.
                _clients = new cClients(false, false, "");

                if (cGeneralFunctions.Subscription.IsDordaVia == false)
                {
                    for (int Index = 0; Index < _clients.Count; )
                    {
                        cClient Client = (cClient)_clients[Index];
                        if (Client.Id != cGeneralFunctions.Subscription.ClientId)
                        {
                            _clients.RemoveAt(Index);
                            continue;
                        }
                        Index++;
                    }
                }

                // Rebinding to the new instance keeps _clients and the grid's data source pointing
                // at the same object, which the Close check relies on.
                grdClients.DataSource = _clients;

                // Resets the cursor before the confirmation box, so the wait cursor does not show
                // while the message waits for the user.
                this.Cursor = Cursors.Default;

                MessageBox.Show(this, cGeneralFunctions.ResourceString("Your changes have been saved to the DordaVia Dataserver."), cGeneralFunctions.ResourceString("Save Successful"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception Ex)
            {
                cGeneralFunctions.ApplicationError(Ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        
		/// <summary>
		/// Opens the aircraft association dialog for the focused client row. The form's cursor is
		/// reset before the modal dialog is shown.
		/// </summary>
		private void repBtnAction_ButtonPressed(System.Object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{

			try 
			{
				this.Cursor = Cursors.WaitCursor;

				// Negative handles, such as the new-item row, have no saved client behind them, so
				// nothing is opened for them.
				if (gvClients.FocusedRowHandle >= 0) 
				{
					// Reads the client object behind the focused row directly from the view.
					cClient Client = gvClients.GetRow(gvClients.FocusedRowHandle) as cClient;

					frmClientAircrafts MyForm = new frmClientAircrafts();
					MyForm.Text = cGeneralFunctions.ResourceString("Aircraft Association") + " - " + Client.Name;
					// Hands the client's own Aircrafts collection to the dialog, which works on it
					// through this property.
					MyForm.Aircraft = Client.Aircrafts;
						
					this.Cursor = Cursors.Default;

					MyForm.ShowDialog(this);
					// Disposed explicitly, because a form shown with ShowDialog is not disposed
					// when it closes.
					MyForm.Dispose();
				}
			} 
			catch (System.Exception err) 
			{
				cGeneralFunctions.ApplicationError(err);
			}
			finally 
			{
				this.Cursor = Cursors.Default;
			}
		}

        /// <summary>
        /// Recomputes whether the primary login can be edited each time focus moves to another row.
        /// </summary>
        private void gvClients_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // The primary login can only be typed on the new-item row, whose handle is
                // negative, and only by users with Maintenance rights. Every existing row goes
                // read-only as soon as it is focused. This overrides the setting made in Load
                // whenever the focus moves.
                gcLogin.OptionsColumn.ReadOnly = Convert.ToBoolean((e.FocusedRowHandle > -1) || !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.Maintenance));
            }
            catch (Exception ex)
            {
                // A failure here is only reported and leaves the column's read-only state as it
                // was.
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Handles the grid's InvalidRowException event, raised after ValidateRow sets e.Valid to
        /// false.
        /// </summary>
        private void gvClients_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            try
            {
                // NoAction suppresses the grid's own error dialog when ValidateRow fails. The row
                // stays in edit mode and the column errors set there mark the problem cells.
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Handles the grid's InvalidValueException event, raised when a cell editor rejects its
        /// value.
        /// </summary>
        private void gvClients_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            try
            {
                // Likewise suppresses the grid's dialog for a rejected cell value, leaving the
                // editor open on that value.
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Runs when the user tries to commit an edited row. It applies three checks in order: the
        /// login is not blank, billing is present (or declined), and a new login is not already
        /// taken. A failure sets e.Valid to false and marks a column. If several checks fail on
        /// gcLogin, the later SetColumnError text replaces the earlier one.
        /// </summary>
        private void gvClients_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            try
            {
                // The logon uniqueness test below may take time, so a wait cursor is shown. The
                // finally block restores it.
                this.Cursor = Cursors.WaitCursor;

                // The row being committed, as the client object that the grid row is bound to.
                cClient Client = e.Row as cClient;

                // Errors from the previous attempt are cleared first, so only the checks that fail
                // this time are marked.
                gvClients.ClearColumnErrors();

                // If PrimaryLogin is null this throws. The catch below then rejects the row and
                // shows the general error text.
                if (Client.PrimaryLogin.Trim() == "")
                {
                    e.Valid = false;
                    gvClients.SetColumnError(gcLogin, cGeneralFunctions.ResourceString("The logon may not be empty."));
                }

                // Has billing details been entered - if not amke it mandatory
                if (Client.BillingDetails == null || Client.BillingDetails.Id == 0)
                {
                    // Only rows already saved are prompted about billing, since the billing editor
                    // requires a non-zero Id. Answering Yes keeps the row open so billing can be
                    // entered. Answering No lets the row commit without billing.
                    if (Client.State != eState.New)
                        if (MessageBox.Show(this, cGeneralFunctions.ResourceString("WARNING: There are no billing details entered for this client. Would you like to complete these details now?"), cGeneralFunctions.ResourceString("Missing Billing Details"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            e.Valid = false;
                            gvClients.SetColumnError(gcClientName, "There are no billing details entered for this client.");
                        }
                }

                // A fresh cSubscription is created only to carry the logon into TestLogon. It is
                // not the current subscription held in cGeneralFunctions.
                cSubscription Subscription = new cSubscription();

                // TestLogon returning true means the logon is already in use. The check runs only
                // for new rows, because an existing row's login cannot be changed here.
                Subscription.Logon = Client.PrimaryLogin;
                // if New Client, we need to check if the logon is unique and has not been generated already
                if (Client.State.Equals(eState.New) && Subscription.TestLogon())
                {
                    e.Valid = false;
                    gvClients.SetColumnError(gcLogin, cGeneralFunctions.ResourceString("The specified Logon already exists. Please choose another logon."));
                }

            }
            catch (Exception ex)
            {
                e.Valid = false;
                // Any unexpected failure during validation rejects the row rather than letting it
                // commit unchecked. The exception message is appended to the standard text.
                e.ErrorText = cGeneralFunctions.ResourceString("An error has been detected during DordaVia's operation - if following the steps suggested by clicking the [Help] button do not resolve this problem, please restart DordaVia. If the problem still persists, please report the error to DordaVia Support using the [Report Error] button, or contact us for assistance.") + "\r\n" + ex.Message;//some other reason
            }
            finally
            {
                // Always runs, including after the catch path rejects the row.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Gives each row added through the new-item row a starting join date before the user edits
        /// it.
        /// </summary>
        private void gvClients_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            try
            {
                // The sender is the view that raised the event, here gvClients.
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                // A new client defaults to today's join date. The date editor does not accept null
                // input, so the field needs a starting value.
                view.SetRowCellValue(e.RowHandle, view.Columns["JoinDate"], cGeneralFunctions.Today());
            }
            catch (System.Exception err)
            {
                // A failure is only reported. The new row then starts without a join date.
                cGeneralFunctions.ApplicationError(err);
            }
        }

        /// <summary>
        /// Opens the billing dialog for the focused saved client. The client object's
        /// BillingDetails is handed to the dialog through its Billing property.
        /// </summary>
        private void repBtnBillingDetails_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Restored in finally. It is also reset earlier, just before the dialog opens,
                // when a dialog is actually shown.
                this.Cursor = Cursors.WaitCursor;

                // Billing is only opened for a real row whose client has been saved, meaning it
                // has a non-zero Id. Unsaved clients are ignored silently.
                if (gvClients.FocusedRowHandle >= 0)
                {
                    cClient Client = gvClients.GetRow(gvClients.FocusedRowHandle) as cClient;
                    // An Id of zero is treated as not yet saved. For example, a row added since
                    // the last save is skipped here until Save reloads it with its stored Id.
                    if (Client.Id != 0)
                    {
                        frmClientBilling MyForm = new frmClientBilling();
                        MyForm.Text = "Billing Details - " + Client.Name;
                        // Passes the client's BillingDetails object itself, not a new one. The
                        // ValidateRow check then reads its Id from the client object.
                        MyForm.Billing = Client.BillingDetails;

                        // The wait cursor is reset before the modal dialog opens, so it is not
                        // shown while the user works in that dialog.
                        this.Cursor = Cursors.Default;

                        MyForm.ShowDialog(this);
                        // Disposed explicitly, because ShowDialog leaves the form undisposed after
                        // it closes.
                        MyForm.Dispose();
                    }
                }
            }
            catch (System.Exception err)
            {
                cGeneralFunctions.ApplicationError(err);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
        /// <summary>
        /// The handler never sets e.Handled, so the key still continues on to the focused control
        /// after the help page is requested.
        /// </summary>
        private void frmClients_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 opens the help article whose number is stored in the form's Tag. KeyPreview lets
            // the form see this key before the focused grid does.
            if (e.KeyCode == Keys.F1 && this.Tag != null)
                System.Diagnostics.Process.Start("http://helpdesk.example/hc/en-us/articles/" + this.Tag.ToString());
        }
	}
}
