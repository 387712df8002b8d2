using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Web.Security;
using System.Windows.Forms;
using cBase = DordaVia;

namespace DordaVia {
    public class frmSubscriptions : Form {
        #region Declarations

        BarManager barManager1;
        private Bar bar2;
        private BarButtonItem btnClose;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSubscriptions;
        private DevExpress.XtraGrid.GridControl grdSubscriptions;
        private IContainer components;
        private BarButtonItem btnSave;
        private GridColumn gcAction;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnAction;
        private GridColumn gcStartDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repEndDate;
        private GridColumn gcEndDate;
        private GridColumn gcLogon;
        private GridColumn gcPassword;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnPassword;
        private GridColumn gcEmail;
        private GridColumn gcPhone;
        private GridColumn gcFax;
        private GridColumn gcSuspended;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChk;
        private GridColumn gcName;
        private GridColumn gcClient;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbClient;
        private Label label1;
        private GridColumn gcRemove;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnRemove;
        private DialogResult _result = DialogResult.No;
        private cSubscriptions _subscriptions;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repStartDate;
        private GridColumn gcDemo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnSecurity;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repPopPassword;
        private DevExpress.XtraEditors.PopupContainerControl popPassword;
        private DevExpress.XtraEditors.RadioGroup rgPassword;
        private DevExpress.XtraEditors.SimpleButton btnPassword;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private GridColumn gcClientGroup;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbClientGroup;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnEmail;
        #endregion
        public frmSubscriptions() {
            InitializeComponent();
            InitializeLanguage();

            // High DPI Support
            AutoScaleMode = AutoScaleMode.Dpi;
        }
        private void InitializeLanguage() {
            gcName.Caption = cGeneralFunctions.ResourceString("Name");
            gcClient.Caption = cGeneralFunctions.ResourceString("Client");
            gcStartDate.Caption = cGeneralFunctions.ResourceString("Start Date");
            gcEndDate.Caption = cGeneralFunctions.ResourceString("End Date");
            gcLogon.Caption = cGeneralFunctions.ResourceString("Login");
            gcPassword.Caption = cGeneralFunctions.ResourceString("Password");
            repBtnPassword.Buttons[0].Caption = cGeneralFunctions.ResourceString("Reset Password");
            gcEmail.Caption = cGeneralFunctions.ResourceString("eMail");
            gcPhone.Caption = cGeneralFunctions.ResourceString("Telephone");
            gcFax.Caption = cGeneralFunctions.ResourceString("Fax");
            gcSuspended.Caption = cGeneralFunctions.ResourceString("Suspended");
            repBtnAction.Buttons[0].ToolTip = cGeneralFunctions.ResourceString("Assign Aircraft");
            btnClose.Caption = cGeneralFunctions.ResourceString("Close");
            btnSave.Caption = cGeneralFunctions.ResourceString("Save Details");
            Text = cGeneralFunctions.ResourceString("Subscription Maintenance");
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSubscriptions));
            this.grdSubscriptions = new DevExpress.XtraGrid.GridControl();
            this.gvSubscriptions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcRemove = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repBtnRemove = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCmbClient = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcClientGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCmbClientGroup = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repStartDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gcEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repEndDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gcLogon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPassword = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repPopPassword = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.popPassword = new DevExpress.XtraEditors.PopupContainerControl();
            this.btnPassword = new DevExpress.XtraEditors.SimpleButton();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.rgPassword = new DevExpress.XtraEditors.RadioGroup();
            this.gcEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repBtnEmail = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repChk = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcSuspended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repBtnAction = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repBtnPassword = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repBtnSecurity = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdSubscriptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSubscriptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbClientGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPopPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popPassword)).BeginInit();
            this.popPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnSecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // grdSubscriptions
            // 
            this.grdSubscriptions.BackgroundImage = global::DordaVia.Properties.Resources.CarbonFibreLight;
            this.grdSubscriptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSubscriptions.EmbeddedNavigator.Name = "";
            this.grdSubscriptions.Location = new System.Drawing.Point(0, 26);
            this.grdSubscriptions.MainView = this.gvSubscriptions;
            this.grdSubscriptions.Name = "grdSubscriptions";
            this.grdSubscriptions.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repEndDate,
            this.repBtnAction,
            this.repBtnPassword,
            this.repChk,
            this.repCmbClient,
            this.repBtnRemove,
            this.repStartDate,
            this.repBtnSecurity,
            this.repPopPassword,
            this.repCmbClientGroup,
            this.repBtnEmail});
            this.grdSubscriptions.Size = new System.Drawing.Size(1053, 457);
            this.grdSubscriptions.TabIndex = 10;
            this.grdSubscriptions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSubscriptions});
            // 
            // gvSubscriptions
            // 
            this.gvSubscriptions.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvSubscriptions.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvSubscriptions.Appearance.Empty.Options.UseBackColor = true;
            this.gvSubscriptions.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvSubscriptions.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvSubscriptions.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvSubscriptions.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvSubscriptions.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvSubscriptions.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvSubscriptions.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvSubscriptions.Appearance.OddRow.Options.UseBackColor = true;
            this.gvSubscriptions.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvSubscriptions.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvSubscriptions.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvSubscriptions.Appearance.Row.Options.UseBackColor = true;
            this.gvSubscriptions.Appearance.RowSeparator.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvSubscriptions.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
            this.gvSubscriptions.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvSubscriptions.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvSubscriptions.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvSubscriptions.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvSubscriptions.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvSubscriptions.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvSubscriptions.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvSubscriptions.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvSubscriptions.Appearance.TopNewRow.Options.UseFont = true;
            this.gvSubscriptions.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvSubscriptions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcRemove,
            this.gcName,
            this.gcClient,
            this.gcClientGroup,
            this.gcStartDate,
            this.gcEndDate,
            this.gcLogon,
            this.gcPassword,
            this.gcEmail,
            this.gcPhone,
            this.gcFax,
            this.gcDemo,
            this.gcSuspended,
            this.gcAction});
            this.gvSubscriptions.GridControl = this.grdSubscriptions;
            this.gvSubscriptions.Name = "gvSubscriptions";
            this.gvSubscriptions.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvSubscriptions.OptionsView.ShowGroupPanel = false;
            this.gvSubscriptions.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gvSubscriptions.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvSubscriptions.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvSubscriptions_FocusedRowChanged);
            this.gvSubscriptions.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.gvSubscriptions_InvalidValueException);
            this.gvSubscriptions.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvSubscriptions_InitNewRow);
            this.gvSubscriptions.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvSubscriptions_ShowingEditor);
            this.gvSubscriptions.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvSubscriptions_InvalidRowException);
            this.gvSubscriptions.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvSubscriptions_ValidateRow);
            this.gvSubscriptions.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvSubscriptions_RowStyle);
            // 
            // gcRemove
            // 
            this.gcRemove.ColumnEdit = this.repBtnRemove;
            this.gcRemove.Name = "gcRemove";
            this.gcRemove.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcRemove.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcRemove.OptionsColumn.AllowMove = false;
            this.gcRemove.OptionsColumn.AllowSize = false;
            this.gcRemove.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcRemove.OptionsColumn.FixedWidth = true;
            this.gcRemove.OptionsColumn.ShowCaption = false;
            this.gcRemove.OptionsColumn.ShowInCustomizationForm = false;
            this.gcRemove.OptionsFilter.AllowAutoFilter = false;
            this.gcRemove.OptionsFilter.AllowFilter = false;
            this.gcRemove.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gcRemove.Visible = true;
            this.gcRemove.VisibleIndex = 0;
            this.gcRemove.Width = 28;
            // 
            // repBtnRemove
            // 
            this.repBtnRemove.AutoHeight = false;
            this.repBtnRemove.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(resources.GetObject("repBtnRemove.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Remove this subscription from the database.")});
            this.repBtnRemove.Name = "repBtnRemove";
            this.repBtnRemove.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnRemove_ButtonClick);
            // 
            // gcName
            // 
            this.gcName.Caption = "Name";
            this.gcName.FieldName = "Name";
            this.gcName.Name = "gcName";
            this.gcName.Visible = true;
            this.gcName.VisibleIndex = 1;
            this.gcName.Width = 52;
            // 
            // gcClient
            // 
            this.gcClient.Caption = "Client";
            this.gcClient.ColumnEdit = this.repCmbClient;
            this.gcClient.FieldName = "Client";
            this.gcClient.Name = "gcClient";
            this.gcClient.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gcClient.Visible = true;
            this.gcClient.VisibleIndex = 2;
            this.gcClient.Width = 116;
            // 
            // repCmbClient
            // 
            this.repCmbClient.AutoHeight = false;
            this.repCmbClient.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbClient.Name = "repCmbClient";
            this.repCmbClient.Sorted = true;
            this.repCmbClient.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repCmbClient.EditValueChanged += new System.EventHandler(this.repCmbClient_EditValueChanged);
            // 
            // gcClientGroup
            // 
            this.gcClientGroup.Caption = "Group";
            this.gcClientGroup.ColumnEdit = this.repCmbClientGroup;
            this.gcClientGroup.FieldName = "ClientGroup";
            this.gcClientGroup.Name = "gcClientGroup";
            this.gcClientGroup.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gcClientGroup.Visible = true;
            this.gcClientGroup.VisibleIndex = 3;
            this.gcClientGroup.Width = 125;
            // 
            // repCmbClientGroup
            // 
            this.repCmbClientGroup.AutoHeight = false;
            this.repCmbClientGroup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbClientGroup.Name = "repCmbClientGroup";
            this.repCmbClientGroup.Sorted = true;
            this.repCmbClientGroup.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // gcStartDate
            // 
            this.gcStartDate.AppearanceCell.Options.UseTextOptions = true;
            this.gcStartDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcStartDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gcStartDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcStartDate.Caption = "Start Date";
            this.gcStartDate.ColumnEdit = this.repStartDate;
            this.gcStartDate.DisplayFormat.FormatString = "d";
            this.gcStartDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcStartDate.FieldName = "StartDate";
            this.gcStartDate.Name = "gcStartDate";
            this.gcStartDate.OptionsColumn.FixedWidth = true;
            this.gcStartDate.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gcStartDate.Visible = true;
            this.gcStartDate.VisibleIndex = 4;
            this.gcStartDate.Width = 80;
            // 
            // repStartDate
            // 
            this.repStartDate.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repStartDate.AutoHeight = false;
            this.repStartDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(resources.GetObject("repStartDate.Buttons"))))});
            this.repStartDate.Name = "repStartDate";
            this.repStartDate.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repStartDate.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcEndDate
            // 
            this.gcEndDate.AppearanceCell.Options.UseTextOptions = true;
            this.gcEndDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcEndDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gcEndDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcEndDate.Caption = "End Date";
            this.gcEndDate.ColumnEdit = this.repEndDate;
            this.gcEndDate.DisplayFormat.FormatString = "d";
            this.gcEndDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcEndDate.FieldName = "EndDate";
            this.gcEndDate.Name = "gcEndDate";
            this.gcEndDate.OptionsColumn.FixedWidth = true;
            this.gcEndDate.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gcEndDate.Visible = true;
            this.gcEndDate.VisibleIndex = 5;
            this.gcEndDate.Width = 80;
            // 
            // repEndDate
            // 
            this.repEndDate.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repEndDate.AutoHeight = false;
            this.repEndDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(resources.GetObject("repEndDate.Buttons"))))});
            this.repEndDate.Name = "repEndDate";
            this.repEndDate.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repEndDate.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcLogon
            // 
            this.gcLogon.Caption = "Logon";
            this.gcLogon.FieldName = "Logon";
            this.gcLogon.Name = "gcLogon";
            this.gcLogon.Visible = true;
            this.gcLogon.VisibleIndex = 6;
            this.gcLogon.Width = 39;
            // 
            // gcPassword
            // 
            this.gcPassword.Caption = "Password";
            this.gcPassword.ColumnEdit = this.repPopPassword;
            this.gcPassword.Name = "gcPassword";
            this.gcPassword.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcPassword.OptionsColumn.AllowSize = false;
            this.gcPassword.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcPassword.OptionsColumn.FixedWidth = true;
            this.gcPassword.OptionsFilter.AllowAutoFilter = false;
            this.gcPassword.OptionsFilter.AllowFilter = false;
            this.gcPassword.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gcPassword.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcPassword.Visible = true;
            this.gcPassword.VisibleIndex = 7;
            this.gcPassword.Width = 78;
            // 
            // repPopPassword
            // 
            this.repPopPassword.AutoHeight = false;
            this.repPopPassword.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Password", -1, true, true, false, DevExpress.Utils.HorzAlignment.Far, global::DordaVia.Properties.Resources.Password16)});
            this.repPopPassword.Name = "repPopPassword";
            this.repPopPassword.PopupControl = this.popPassword;
            this.repPopPassword.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repPopPassword_QueryPopUp);
            // 
            // popPassword
            // 
            this.popPassword.Controls.Add(this.btnPassword);
            this.popPassword.Controls.Add(this.txtPassword);
            this.popPassword.Controls.Add(this.rgPassword);
            this.popPassword.Location = new System.Drawing.Point(330, 128);
            this.popPassword.Name = "popPassword";
            this.popPassword.Size = new System.Drawing.Size(200, 131);
            this.popPassword.TabIndex = 12;
            this.popPassword.Text = "popupContainerControl1";
            // 
            // btnPassword
            // 
            this.btnPassword.Image = global::DordaVia.Properties.Resources.Password16;
            this.btnPassword.Location = new System.Drawing.Point(5, 93);
            this.btnPassword.Name = "btnPassword";
            this.btnPassword.Size = new System.Drawing.Size(124, 30);
            this.btnPassword.TabIndex = 3;
            this.btnPassword.Text = "Reset Password";
            this.btnPassword.Click += new System.EventHandler(this.btnPassword_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.EditValue = "";
            this.txtPassword.Location = new System.Drawing.Point(96, 67);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtPassword.Properties.Appearance.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.txtPassword.Properties.Appearance.Options.UseBackColor = true;
            this.txtPassword.Properties.Appearance.Options.UseFont = true;
            this.txtPassword.Properties.PasswordChar = '·';
            this.txtPassword.Size = new System.Drawing.Size(101, 20);
            this.txtPassword.TabIndex = 2;
            this.txtPassword.Visible = false;
            // 
            // rgPassword
            // 
            this.rgPassword.EditValue = "B";
            this.rgPassword.Location = new System.Drawing.Point(3, 4);
            this.rgPassword.Name = "rgPassword";
            this.rgPassword.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgPassword.Properties.Appearance.Options.UseBackColor = true;
            this.rgPassword.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgPassword.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("B", "Reset Basic"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("S", "Reset Secure"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("C", "Reset Custom")});
            this.rgPassword.Size = new System.Drawing.Size(194, 93);
            this.rgPassword.TabIndex = 0;
            this.rgPassword.SelectedIndexChanged += new System.EventHandler(this.rgPassword_SelectedIndexChanged);
            // 
            // gcEmail
            // 
            this.gcEmail.Caption = "eMail";
            this.gcEmail.ColumnEdit = this.repBtnEmail;
            this.gcEmail.FieldName = "Email";
            this.gcEmail.Name = "gcEmail";
            this.gcEmail.Visible = true;
            this.gcEmail.VisibleIndex = 8;
            this.gcEmail.Width = 95;
            // 
            // repBtnEmail
            // 
            this.repBtnEmail.AutoHeight = false;
            this.repBtnEmail.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repBtnEmail.Name = "repBtnEmail";
            this.repBtnEmail.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repBtnEmail.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnEmail_ButtonClick);
            // 
            // gcPhone
            // 
            this.gcPhone.Caption = "Phone";
            this.gcPhone.FieldName = "Phone";
            this.gcPhone.Name = "gcPhone";
            this.gcPhone.Visible = true;
            this.gcPhone.VisibleIndex = 9;
            this.gcPhone.Width = 81;
            // 
            // gcFax
            // 
            this.gcFax.Caption = "Fax";
            this.gcFax.FieldName = "Fax";
            this.gcFax.Name = "gcFax";
            this.gcFax.Visible = true;
            this.gcFax.VisibleIndex = 10;
            this.gcFax.Width = 68;
            // 
            // gcDemo
            // 
            this.gcDemo.Caption = "Demo";
            this.gcDemo.ColumnEdit = this.repChk;
            this.gcDemo.FieldName = "IsDemo";
            this.gcDemo.Name = "gcDemo";
            this.gcDemo.OptionsColumn.FixedWidth = true;
            this.gcDemo.Visible = true;
            this.gcDemo.VisibleIndex = 11;
            this.gcDemo.Width = 49;
            // 
            // repChk
            // 
            this.repChk.AutoHeight = false;
            this.repChk.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.repChk.Name = "repChk";
            // 
            // gcSuspended
            // 
            this.gcSuspended.Caption = "Suspended";
            this.gcSuspended.ColumnEdit = this.repChk;
            this.gcSuspended.FieldName = "Suspended";
            this.gcSuspended.Name = "gcSuspended";
            this.gcSuspended.OptionsColumn.FixedWidth = true;
            this.gcSuspended.Visible = true;
            this.gcSuspended.VisibleIndex = 12;
            this.gcSuspended.Width = 42;
            // 
            // gcAction
            // 
            this.gcAction.ColumnEdit = this.repBtnAction;
            this.gcAction.Name = "gcAction";
            this.gcAction.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcAction.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcAction.OptionsColumn.AllowMove = false;
            this.gcAction.OptionsColumn.AllowSize = false;
            this.gcAction.OptionsColumn.FixedWidth = true;
            this.gcAction.OptionsColumn.ShowCaption = false;
            this.gcAction.OptionsColumn.ShowInCustomizationForm = false;
            this.gcAction.OptionsFilter.AllowAutoFilter = false;
            this.gcAction.OptionsFilter.AllowFilter = false;
            this.gcAction.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gcAction.Visible = true;
            this.gcAction.VisibleIndex = 13;
            this.gcAction.Width = 205;
            // 
            // repBtnAction
            // 
            this.repBtnAction.AutoHeight = false;
            this.repBtnAction.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Far, global::DordaVia.Properties.Resources.Aircraft32, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Assign Aircraft"),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Far, global::DordaVia.Properties.Resources.Ship32, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Assign Ships"),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Far, global::DordaVia.Properties.Resources.Lock, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Edit security settings for this user."),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Far, global::DordaVia.Properties.Resources.google_earth32, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Generate a GoogleEarth datafeed for this user."),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Far, global::DordaVia.Properties.Resources.Mail32, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Email password and login details to this user.")});
            this.repBtnAction.Name = "repBtnAction";
            this.repBtnAction.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repBtnAction.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnAction_ButtonPressed);
            // 
            // repBtnPassword
            // 
            this.repBtnPassword.AutoHeight = false;
            this.repBtnPassword.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Reset Password", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.repBtnPassword.Name = "repBtnPassword";
            this.repBtnPassword.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repBtnPassword.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnPassword_ButtonClick);
            // 
            // repBtnSecurity
            // 
            this.repBtnSecurity.Name = "repBtnSecurity";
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
            this.barManager1.MaxItemId = 19;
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
            this.btnClose.LargeGlyph = global::DordaVia.Properties.Resources.Close32;
            this.btnClose.Name = "btnClose";
            this.btnClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Save Subscription Details";
            this.btnSave.Glyph = global::DordaVia.Properties.Resources.Save16;
            this.btnSave.Id = 18;
            this.btnSave.Name = "btnSave";
            this.btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(336, 176);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 11;
            this.label1.Text = "label1";
            // 
            // frmSubscriptions
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1053, 483);
            this.Controls.Add(this.popPassword);
            this.Controls.Add(this.grdSubscriptions);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmSubscriptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "201471160";
            this.Text = "Subscription Maintenance";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmSubscriptions_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSubscriptions_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdSubscriptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSubscriptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbClientGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPopPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popPassword)).EndInit();
            this.popPassword.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Events
        private void frmSubscriptions_Load(object sender, EventArgs e) {
            try {
                Cursor = Cursors.WaitCursor;

                _subscriptions = new cSubscriptions(true);

                gcClient.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ClientMaintenanceAllClients);
                gcDemo.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ClientMaintenanceAllClients) && cGeneralFunctions.Subscription.IsDordaVia;
                gcSuspended.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ClientMaintenanceAllClients) && cGeneralFunctions.Subscription.IsDordaVia;
                repBtnAction.Buttons[0].Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ClientMaintenanceAircraftPermissions);
                repBtnAction.Buttons[1].Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.FleetWeatherTracking);
                repBtnAction.Buttons[2].Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ClientMaintenanceAccessLevels);
                repBtnAction.Buttons[3].Enabled = true;
                repBtnAction.Buttons[4].Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.FlightBriefingAnyClient);

                foreach (cClient c in cGeneralFunctions.Clients) {
                    repCmbClient.Items.Add(c.Name);
                }

                // Attach the grid binding dataset
                grdSubscriptions.DataSource = _subscriptions;

                gvSubscriptions.OptionsView.ShowAutoFilterRow = _subscriptions.Count > 10;
            } catch (Exception ex) {
                cGeneralFunctions.ApplicationError(ex);
            } finally {
                Cursor = Cursors.Default;
            }
        }
        private void btnClose_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                // Check for unsaved changes
                if (((_subscriptions != null) && _subscriptions.HasChanges()) && (MessageBox.Show(this, cGeneralFunctions.ResourceString("There are unsaved changes to these records - are you sure you want to close and lose these changes?"), cGeneralFunctions.ResourceString("Unsaved Changes"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)) {
                    return;
                }

                // Close the dialog
                DialogResult = _result;
                Close();

            } catch (Exception ex) {
                cGeneralFunctions.ApplicationError(ex);
            }
        }
        private void btnSave_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                // Commit changes to grid
                label1.Focus();

                if (!label1.Focused) {
                    // Valid data not entered - cancel any attempts to save
                    return;
                }

                if (_subscriptions.HasChanges()) {
                    Cursor = Cursors.WaitCursor;

                    _result = DialogResult.Yes;
                    _subscriptions.Persist(cGeneralFunctions.Subscription.Key, "");

                    _subscriptions = new cSubscriptions(true);
                    grdSubscriptions.DataSource = _subscriptions;

                    Cursor = Cursors.Default;
                    MessageBox.Show(this, cGeneralFunctions.ResourceString("Your changes have been saved to the DordaVia Dataserver."), cGeneralFunctions.ResourceString("Save Successful"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            } catch (Exception ex) {
                cGeneralFunctions.ApplicationError(ex);
            } finally {
                Cursor = Cursors.Default;
            }
        }
        private void repBtnAction_ButtonPressed(object sender, ButtonPressedEventArgs e) {
            try {
                Cursor = Cursors.WaitCursor;
                if (gvSubscriptions.FocusedRowHandle >= 0) {
                    cSubscription c = gvSubscriptions.GetRow(gvSubscriptions.FocusedRowHandle) as cSubscription;
                    if (c.Id != 0) {
                        switch (e.Button.Index) {
                            case 0: {
                                    // Aircraft Access Rights
                                    frmSubscriptionAircrafts frm = new frmSubscriptionAircrafts();
                                    frm.Text = "Aircraft Association - " + c.Name;
                                    frm.Aircraft = true;
                                    frm.ClientId = c.ClientId;
                                    frm.LinkedAircraft = c.Aircrafts;
                                    Cursor = Cursors.Default;
                                    DialogResult result = frm.ShowDialog(this);
                                    frm.Dispose();
                                    if (result == DialogResult.Yes) {
                                        _result = DialogResult.Yes;
                                    }

                                    c.Aircrafts = null;
                                    break;
                                }
                            case 1: {
                                    // Vessel Selection
                                    frmSubscriptionAircrafts frm = new frmSubscriptionAircrafts();
                                    frm.Text = "Ship Association - " + c.Name;
                                    frm.Aircraft = false;
                                    frm.ClientId = c.ClientId;
                                    frm.LinkedAircraft = c.Aircrafts;
                                    Cursor = Cursors.Default;
                                    DialogResult result = frm.ShowDialog(this);
                                    frm.Dispose();
                                    if (result == DialogResult.Yes) {
                                        _result = DialogResult.Yes;
                                    }

                                    break;
                                }
                            case 2: {
                                    frmSubscriptionSecurity frm = new frmSubscriptionSecurity();
                                    frm.Subscription = c;
                                    frm.Text = "User Security - " + c.Name;
                                    Cursor = Cursors.Default;
                                    DialogResult result = frm.ShowDialog(this);
                                    frm.Dispose();
                                    if (result == DialogResult.Yes) {
                                        _result = DialogResult.Yes;
                                    }

                                    c = new cSubscription(c.Logon);
                                    break;
                                }
                            case 3: {
                                    // GoogleEarth Datafeed

                                    // Create file
                                    System.IO.StreamWriter w = new System.IO.StreamWriter(cGeneralFunctions.DynamicStoragePath + "\\Data\\" + "DordaVia Aircraft Fleet Tracking" + ".kml", false);
                                    string paramString = "1" + (Config.GEShowWaypoints ? "1" : "0") + (Config.GEShowDestinations ? "1" : "0") + (Config.GEShowGeofences ? "1" : "0") + (Config.GEShowRegistrations ? "1" : "0") + (Config.GEShowWeather ? "1" : "0");
                                    string kmlData = @"<?xml version=""1.0"" encoding=""UTF-8""?><kml xmlns=""http://earth.google.com/kml/2.2""><NetworkLink><name>DordaVia Aircraft Fleet Tracking</name><open>1</open><Url><href>" + ApexServices.FullWebsite + @"/GoogleFeed.aspx?username=" + c.Logon + @"&amp;token=" + c.WebToken + @"&amp;hours=" + Config.GEHours.ToString() + @"&amp;params=" + paramString +
                                            @"</href><refreshMode>onInterval</refreshMode><refreshInterval>" + cGeneralFunctions.Preferences.RefreshInterval.ToString() + @"</refreshInterval></Url></NetworkLink></kml>";
                                    w.WriteLine(kmlData);

                                    // Close file
                                    w.Close();
                                    w.Dispose();

                                    // Execute file to create datafeed
                                    System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo(cGeneralFunctions.DynamicStoragePath + "\\Data\\" + "DordaVia Aircraft Fleet Tracking" + ".kml");
                                    System.Diagnostics.Process proc = new System.Diagnostics.Process();
                                    proc.StartInfo = info;
                                    proc.Start();
                                    break;
                                }
                            case 4: {
                                    // Email User

                                    if (c.Email.Trim() == "") {
                                        MessageBox.Show(this, "Unable to send the password details without a valid email address. Please enter the user's email address and retry.", "Missing Email", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        break;
                                    }

                                    string[] msgParams = { "$username$|" + c.Name, "$admin$|" + c.ClientObj.Name, "$user$|" + c.Logon, "$password$|" + c.Password };
                                    ApexServices.WS.queueEmail(cGeneralFunctions.Subscription.Key.Token, c.Id, c.HasSecurityFunction(eSecurity.BriefPrinting) ? "Captain" : "User", c.Email, "", msgParams);
                                    MessageBox.Show(this, "An email containing login information has been sent...", "Email Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                }
                            default: {
                                    break;
                                }
                        }
                    } else {
                        Cursor = Cursors.Default;
                        MessageBox.Show(this, cGeneralFunctions.ResourceString("Please save this subscription information before associating aircraft."), cGeneralFunctions.ResourceString("New Subscription"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                } else {
                    Cursor = Cursors.Default;
                    MessageBox.Show(this, cGeneralFunctions.ResourceString("Please save this subscription information before associating aircraft."), cGeneralFunctions.ResourceString("New Subscription"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            } catch (Exception ex) {
                cGeneralFunctions.ApplicationError(ex);
            } finally {
                Cursor = Cursors.Default;
            }
        }
        private void repBtnPassword_ButtonClick(object sender, ButtonPressedEventArgs e) {
            try {
                if (gvSubscriptions.FocusedRowHandle >= 0) {
                    if (MessageBox.Show(this, cGeneralFunctions.ResourceString("Are you sure you want to reset this password?"), cGeneralFunctions.ResourceString("Reset Password"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                        Cursor = Cursors.WaitCursor;
                        cSubscription c = gvSubscriptions.GetRow(gvSubscriptions.FocusedRowHandle) as cSubscription;

                        if (c.Email.Trim() == "") {
                            MessageBox.Show(this, "Unable to reset the password without a valid email address. Please enter the user's email address and retry.", "Missing Email", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }

                        string method = "";
                        if (rgPassword.SelectedIndex <= 0) {
                            method = "standard";
                        } else if (rgPassword.SelectedIndex == 1) {
                            method = "secure";
                        } else {
                            method = "custom";
                        }

                        string raw = GeneratePassword(method, c.Logon);
                        string password = cGeneralFunctions.EncryptData(raw);
                        c.EncryptedPassword = password;
                        ApexServices.WS.maintSubscriptionPassword(cGeneralFunctions.Subscription.Key, c.Id, password);

                        string[] msgParams = { "$username$|" + c.Name, "$admin$|" + c.ClientObj.PrimaryLogin, "$user$|" + c.Logon, "$password$|" + raw };
                        ApexServices.WS.queueEmail(cGeneralFunctions.Subscription.Key.Token, c.Id, c.HasSecurityFunction(eSecurity.BriefPrinting) ? "Captain" : "User", c.Email, "", msgParams);

                        MessageBox.Show(this, "An email containing login information has been sent...", "Email Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Cursor = Cursors.Default;
                        MessageBox.Show(this, cGeneralFunctions.ResourceString("The password has been successfully changed."), cGeneralFunctions.ResourceString("Password Changed"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            } catch (Exception ex) {
                cGeneralFunctions.ApplicationError(ex);
            } finally {
                Cursor = Cursors.Default;
            }
        }
        private void gvSubscriptions_InitNewRow(object sender, InitNewRowEventArgs e) {
            try {
                if (!cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ClientMaintenanceAllClients)) {
                    //
                    // New user is automatically for user's client
                    //
                    DevExpress.XtraGrid.Views.Grid.GridView v = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                    v.SetRowCellValue(e.RowHandle, v.Columns["Client"], cGeneralFunctions.Subscription.Client);
                    if (cGeneralFunctions.Subscription.ClientId == 215) {
                        rgPassword.SelectedIndex = 1;
                    }
                }
            } catch (Exception ex) {
                cGeneralFunctions.ApplicationError(ex);
            }
        }
        private void gvSubscriptions_ValidateRow(object sender, ValidateRowEventArgs e) {
            try {
                Cursor = Cursors.WaitCursor;

                gvSubscriptions.ClearColumnErrors();

                cSubscription subscription = e.Row as cSubscription;
                if (subscription.Logon.Trim() == "") {
                    e.Valid = false;
                    gvSubscriptions.SetColumnError(gcLogon, cGeneralFunctions.ResourceString("The logon may not be empty."));
                } else if (subscription.State == cBase.eState.BaseNewRecord && subscription.TestLogon()) {
                    e.Valid = false;
                    gvSubscriptions.SetColumnError(gcLogon, cGeneralFunctions.ResourceString("The specified Logon already exists. Please choose another logon."));
                }

                if (subscription.Email.Trim() == "") {
                    e.Valid = false;
                    gvSubscriptions.SetColumnError(gcEmail, "You must have a valid email address");
                }

                // Security checking for client groups
                // The editing user can't maintain all clients
                if (!cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ClientMaintenanceAllClients) && !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.LoadSubscriptionsAcrossClients) && cGeneralFunctions.Subscription.ClientGroup != "") {
                    // And the subscription is not in that client group
                    if (subscription.ClientGroup != cGeneralFunctions.Subscription.ClientGroup) {
                        e.Valid = false;
                        gvSubscriptions.SetColumnError(gcClientGroup, "You can only edit subscriptions within your own client group.");
                    }
                }

                if (!e.Valid) {
                    return;
                }

                // Keep asking for a security profile until the user has one of the required functions
                while (!(subscription.HasSecurityFunction(eSecurity.FleetTracking) || subscription.HasSecurityFunction(eSecurity.ClientMaintenanceClientGroupPermissions) || subscription.HasSecurityFunction(eSecurity.BriefPrinting))) {
                    frmSecurityProfile frm = new frmSecurityProfile(subscription);
                    DialogResult result = frm.ShowDialog();
                    frm.Dispose();

                    // Abort save
                    if (result == DialogResult.Cancel) {
                        e.Valid = false;
                        return;
                    }
                }

                // Generate new passwords for new subscriptions
                if (subscription.State == cBase.eState.BaseNewRecord) {
                    string method = "";
                    if (rgPassword.SelectedIndex <= 0) {
                        method = "standard";
                    } else if (rgPassword.SelectedIndex == 1) {
                        method = "secure";
                    } else {
                        method = "custom";
                    }

                    subscription.EncryptedPassword = cGeneralFunctions.EncryptData(GeneratePassword(method, subscription.Logon));
                }
            } catch (Exception ex) {
                e.Valid = false;
                e.ErrorText = cGeneralFunctions.ResourceString("An error has been detected during DordaVia's operation - if following the steps suggested by clicking the [Help] button do not resolve this problem, please restart DordaVia. If the problem still persists, please report the error to DordaVia Support using the [Report Error] button, or contact us for assistance.") + "\r\n" + ex.Message;
            } finally {
                Cursor = Cursors.Default;
            }
        }
        private void gvSubscriptions_InvalidRowException(object sender, InvalidRowExceptionEventArgs e) {
            try {
                e.ExceptionMode = ExceptionMode.NoAction;
            } catch (Exception ex) {
                cGeneralFunctions.ApplicationError(ex);
            }
        }
        private void gvSubscriptions_InvalidValueException(object sender, InvalidValueExceptionEventArgs e) {
            try {
                e.ExceptionMode = ExceptionMode.NoAction;
            } catch (Exception ex) {
                cGeneralFunctions.ApplicationError(ex);
            }
        }
        private void gvSubscriptions_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            try {
                if (gvSubscriptions.FocusedRowHandle >= 0) {
                    cSubscription subscription = gvSubscriptions.GetRow(gvSubscriptions.FocusedRowHandle) as cSubscription;
                    gcLogon.OptionsColumn.ReadOnly = subscription.State != cBase.eState.BaseNewRecord;

                    // Show current password in title bar
                    if (cGeneralFunctions.Subscription.IsDordaVia) {
                        if (((ModifierKeys & Keys.Shift) == Keys.Shift) && ((ModifierKeys & Keys.Control) == Keys.Control) && ((subscription.ClientId != 1) || (cGeneralFunctions.Subscription.Id == 1))) {
                            this.Text = cGeneralFunctions.ResourceString("Subscription Maintenance") + " - [" + cGeneralFunctions.DecryptData(subscription.EncryptedPassword);
                            this.Text +=  "]";
                        } else {
                            this.Text = cGeneralFunctions.ResourceString("Subscription Maintenance");
                        }
                    }
                } else {
                    gcLogon.OptionsColumn.ReadOnly = false;
                }
            } catch (Exception ex) {
                if (!ex.Message.Contains("database has been placed in a state")) {
                    cGeneralFunctions.ApplicationError(ex);
                }
            }
        }
        private void repBtnRemove_ButtonClick(object sender, ButtonPressedEventArgs e) {
            try {
                if (gvSubscriptions.FocusedRowHandle >= 0) {
                    if (MessageBox.Show(this, cGeneralFunctions.ResourceString("Are you sure you want to permanently remove this subscription?"), cGeneralFunctions.ResourceString("Delete Subscription"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                        Cursor = Cursors.WaitCursor;
                        cSubscription c = gvSubscriptions.GetRow(gvSubscriptions.FocusedRowHandle) as cSubscription;

                        bool retval = ApexServices.WS.eraseSubscription(cGeneralFunctions.Subscription.Key, c.Id);
                        _subscriptions = new cSubscriptions(true);
                        grdSubscriptions.DataSource = _subscriptions;
                        Cursor = Cursors.Default;

                        if (retval) {
                            MessageBox.Show(this, cGeneralFunctions.ResourceString("The subscription has been successfully deleted from the database."), cGeneralFunctions.ResourceString("Subscription Deleted"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        } else {
                            MessageBox.Show(this, "Unable to remove this subscription.", "Subscription Not Removed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            } catch (Exception ex) {
                cGeneralFunctions.ApplicationError(ex);
            } finally {
                Cursor = Cursors.Default;
            }
        }
        private void btnPassword_Click(object sender, EventArgs e) {
            try {
                if (gvSubscriptions.FocusedRowHandle >= 0) {
                    if (MessageBox.Show(this, cGeneralFunctions.ResourceString("Are you sure you want to reset this password?"), cGeneralFunctions.ResourceString("Reset Password"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                        Cursor = Cursors.WaitCursor;
                        cSubscription c = gvSubscriptions.GetRow(gvSubscriptions.FocusedRowHandle) as cSubscription;

                        if (c.Email.Trim() == "") {
                            MessageBox.Show(this, "Unable to reset the password without a valid email address. Please enter the user's email address and retry.", "Missing Email", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }

                        string method = "";
                        if (rgPassword.SelectedIndex <= 0) {
                            if (cGeneralFunctions.Subscription.ClientObj.RequireSecurePassword) {
                                // Standard setting not allowed for this client
                                MessageBox.Show(this, "Your organization security policy requires a strong password (at least 8 characters, containing mixed-case, numbers and special characters).\r\n\r\nThe new password does not meet these requirements.", cGeneralFunctions.ResourceString("Invalid Password"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            method = "standard";
                        } else if (rgPassword.SelectedIndex == 1) {
                            method = "secure";
                        } else {
                            method = "custom";
                        }

                        // Ensure the password is strong enough when the client requires it - keep generating secure ones until one passes
                        string raw;
                        do {
                            raw = GeneratePassword(method, c.Logon);

                            if (!cGeneralFunctions.Subscription.ClientObj.RequireSecurePassword) {
                                break;
                            }

                            if (!cGeneralFunctions.IsPasswordStrong(raw)) {
                                if (method == "secure") {
                                    continue;
                                } else {
                                    MessageBox.Show(this, "Your organization security policy requires a strong password (at least 8 characters, containing mixed-case, numbers and special characters).\r\n\r\nThe new password does not meet these requirements.", cGeneralFunctions.ResourceString("Invalid Password"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }

                            break;
                        } while (true);

                        string password = cGeneralFunctions.EncryptData(raw);
                        string[] msgParams = { "$username$|" + c.Name, "$admin$|" + c.ClientObj.PrimaryLogin, "$user$|" + c.Logon, "$password$|" + raw };
                        ApexServices.WS.maintSubscriptionPassword(cGeneralFunctions.Subscription.Key, c.Id, password);
                        c.EncryptedPassword = password;
                        ApexServices.WS.queueEmail(cGeneralFunctions.Subscription.Key.Token, c.Id, c.HasSecurityFunction(eSecurity.BriefPrinting) ? "Captain" : "User", c.Email, "", msgParams);

                        MessageBox.Show(this, "An email containing login information has been sent...", "Email Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Cursor = Cursors.Default;
                        MessageBox.Show(this, cGeneralFunctions.ResourceString("The password has been successfully changed."), cGeneralFunctions.ResourceString("Password Changed"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            } catch (Exception ex) {
                cGeneralFunctions.ApplicationError(ex);
            } finally {
                Cursor = Cursors.Default;
            }
        }
        private string GeneratePassword(string pMethod, string pLogon) {
            string retval = "";

            if (pMethod == "custom") {
                // User-entered password
                retval = txtPassword.Text;
            } else if (pMethod == "secure") {
                // Random password
                retval = Membership.GeneratePassword(10, 1);
            } else {
                // Same as login
                retval = pLogon;
            }

            return retval;
        }
        private void rgPassword_SelectedIndexChanged(object sender, EventArgs e) {
            txtPassword.Visible = (rgPassword.SelectedIndex == 2);
        }
        private void repPopPassword_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e) {
            // Only users allowed to reset passwords may open the password popup.
            e.Cancel = !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ClientMaintenanceResetPasswords);
        }
        private void repCmbClient_EditValueChanged(object sender, EventArgs e) {
        }
        private void gvSubscriptions_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e) {
            if (gvSubscriptions.FocusedColumn.Name == "gcClientGroup") {
                Cursor = Cursors.WaitCursor;

                // Populate client group array
                repCmbClientGroup.Items.Clear();
                repCmbClientGroup.Items.Add("<All Groups>");

                cSubscription c = gvSubscriptions.GetRow(gvSubscriptions.FocusedRowHandle) as cSubscription;
                if ((c != null) && (c.ClientObj != null) && (c.ClientObj.Groups != null) && (c.ClientObj.Groups.Count > 0)) {
                    foreach (cClientGroup cg in c.ClientObj.Groups) {
                        if (cg.Name != "" && (!repCmbClientGroup.Items.Contains(cg.Name))) {
                            repCmbClientGroup.Items.Add(cg.Name);
                        }
                    }
                }

                Cursor = Cursors.Default;
            }
        }
        private void gvSubscriptions_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e) {
            try {
                if (e.RowHandle >= 0) {
                    GridView gridView = (GridView)sender;

                    cSubscription cur = (cSubscription)gridView.GetRow(e.RowHandle);
                    if ((cur != null) && (cur.ClientObj != null) && (cur.Logon == cur.ClientObj.PrimaryLogin)) { // Primary account
                        e.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
                    }
                }
            } catch (Exception ex) {
                cGeneralFunctions.ApplicationError(ex);
            } finally {
                Cursor = Cursors.Default;
            }
        }
        private void frmSubscriptions_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.F1) {
                if (this.Tag != null) {
                    // Display help for form using default system browser
                    System.Diagnostics.Process.Start("http://support.example/hc/en-us/articles/" + this.Tag.ToString());
                }
            }
        }
        private void repBtnEmail_ButtonClick(object sender, ButtonPressedEventArgs e) {
            cSubscription c = gvSubscriptions.GetRow(gvSubscriptions.FocusedRowHandle) as cSubscription;
            frmEmailBuilder frm = new frmEmailBuilder();
            frm.EmailAddressList = (c == null) ? "" : c.Email;
            if (frm.ShowDialog(this) == DialogResult.OK && c != null) {
                c.Email = frm.EmailAddressList;
            }

            frm.Dispose();
            grdSubscriptions.RefreshDataSource();
        }
        #endregion
    }
}
