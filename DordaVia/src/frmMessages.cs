/*
 * Shows the message history of one aircraft in a grid, filtered by a date range, and lets the user
 * send text messages, request system details from the unit and, for one subscription, delete
 * messages. The caller sets Aircraft before the form loads. Load fills the aircraft combo from the
 * fleet and selects the matching entry, and the combo's change handler then runs FetchMessages,
 * which binds a fresh cAircraftMessages list to the grid and starts a 30-second refresh timer. The
 * send, system-info, refresh and timer paths all end in FetchMessages, and every path reads the
 * shared _aircraft field.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Globalization;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Mask;

namespace DordaVia
{
	/// <summary>
	/// Summary description for frmMessages.
	/// </summary>
	public class frmMessages : Form
    {
        #region Windows Designer Generated Code

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.DateEdit dteEnd;
        private DevExpress.XtraEditors.DateEdit dteStart;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The aircraft whose history is shown. It is set only through Aircraft and is read by
        /// Load, every fetch and both send paths; it stays null until a caller or a combo selection
        /// sets it.
        /// </summary>
        private cAircraft _aircraft;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMessages;
        private DevExpress.XtraGrid.Columns.GridColumn gcMessageDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcMessage;
        private DevExpress.XtraGrid.GridControl grdMessages;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChkDirection;
        private DevExpress.XtraGrid.Columns.GridColumn gcDirection;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraBars.BarButtonItem btnPrint;
        private DevExpress.XtraGrid.Columns.GridColumn gcServer;
        private DevExpress.XtraGrid.Columns.GridColumn gcForeignId;
        private DevExpress.XtraGrid.Columns.GridColumn gcAction;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnDelete;
        private DevExpress.XtraGrid.Columns.GridColumn gcSMS;
        private DevExpress.XtraGrid.Columns.GridColumn gcEmail;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChkSMS;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChkEmail;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAircraft;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnSend;
        private DevExpress.XtraEditors.MemoEdit txtMessage;
        private DevExpress.XtraBars.BarButtonItem btnSysInfo;
        private System.Windows.Forms.Timer tmRefresh;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repMessage;
        private DevExpress.XtraGrid.Columns.GridColumn gcUsername;
        /// <summary>
        /// The list bound to the grid by the latest fetch. Each fetch replaces it, and the delete
        /// handler removes rows from it directly.
        /// </summary>
        private cAircraftMessages _messages;

        public frmMessages()
        {
            // InitializeLanguage must run after InitializeComponent, because it writes captions
            // onto controls that InitializeComponent creates.
            InitializeComponent();
            InitializeLanguage();

            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;

            // The popup is sized to match the message column's designer width, which is read once
            // here. Resizing the column later does not change the popup.
            repMessage.PopupFormWidth = gcMessage.Width;
            repMessage.PopupStartSize = new Size(gcMessage.Width, 100);
        }

        /// <summary>
        /// Replaces the designer's English captions with resource strings. It is called once from
        /// the constructor, so a later change to the timezone preference does not update the date
        /// column caption while the form is open.
        /// </summary>
        private void InitializeLanguage()
        {
            btnClose.Caption = cGeneralFunctions.ResourceString("Close");

            // The offset sign is added by hand only for zero and positive values, because a
            // negative number already prints its own minus sign. For example, 2 gives "(UTC +2)"
            // and -5 gives "(UTC -5)".
            gcMessageDate.Caption = cGeneralFunctions.ResourceString("Message Date") + " (UTC " + (cGeneralFunctions.Preferences.TimezoneAdjustment >= 0 ? "+" : "") + cGeneralFunctions.Preferences.TimezoneAdjustment + ")";
            gcMessage.Caption = cGeneralFunctions.ResourceString("Message");
            gcDirection.Caption = cGeneralFunctions.ResourceString("Direction");

            // Direction cells are compared with these translated words, so a row shows the checked
            // picture when its Direction value equals the text for Incoming.
            repChkDirection.ValueChecked = cGeneralFunctions.ResourceString("Incoming");
            repChkDirection.ValueUnchecked = cGeneralFunctions.ResourceString("Outgoing");

            label1.Text = cGeneralFunctions.ResourceString("Filter Start");
            label2.Text = cGeneralFunctions.ResourceString("Filter End");

            btnRefresh.Caption = cGeneralFunctions.ResourceString("Retrieve Messages");
            btnSend.Caption = cGeneralFunctions.ResourceString("Send Message");
            label3.Text = cGeneralFunctions.ResourceString("Message");

            Text = cGeneralFunctions.ResourceString("Message Center");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns barManager1 and tmRefresh, because both are created with that
            // container, so disposing it also disposes the refresh timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMessages));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnSend = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
            this.btnSysInfo = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.gvMessages = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repBtnDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcMessageDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repMessage = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gcDirection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repChkDirection = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcUsername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSMS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repChkSMS = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repChkEmail = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcServer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcForeignId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdMessages = new DevExpress.XtraGrid.GridControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtMessage = new DevExpress.XtraEditors.MemoEdit();
            this.cmbAircraft = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.dteEnd = new DevExpress.XtraEditors.DateEdit();
            this.dteStart = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tmRefresh = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMessages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkSMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMessages)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAircraft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.btnPrint,
            this.btnRefresh,
            this.btnSend,
            this.btnSysInfo});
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
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSend),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSysInfo, true)});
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
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Glyph = global::DordaVia.Properties.Resources.refresh16;
            this.btnRefresh.Id = 19;
            this.btnRefresh.LargeGlyph = global::DordaVia.Properties.Resources.Refresh32;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnSend
            // 
            this.btnSend.Caption = "Send Message";
            this.btnSend.Glyph = global::DordaVia.Properties.Resources.Mail16;
            this.btnSend.Id = 20;
            this.btnSend.LargeGlyph = global::DordaVia.Properties.Resources.Mail32;
            this.btnSend.Name = "btnSend";
            this.btnSend.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSend.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSend_ItemClick);
            // 
            // btnPrint
            // 
            this.btnPrint.Caption = "Quick Print";
            this.btnPrint.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPrint.Glyph")));
            this.btnPrint.Id = 18;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrint_ItemClick);
            // 
            // btnSysInfo
            // 
            this.btnSysInfo.Caption = "Get System Info";
            this.btnSysInfo.Enabled = false;
            this.btnSysInfo.Glyph = global::DordaVia.Properties.Resources.FalconUnit16;
            this.btnSysInfo.Id = 21;
            this.btnSysInfo.LargeGlyph = global::DordaVia.Properties.Resources.FalconUnit32;
            this.btnSysInfo.Name = "btnSysInfo";
            this.btnSysInfo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem1.Text = "Get System Info";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Send a message to the aircraft to report the system details of the equipment insta" +
    "lled.";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "Only applicable to Northwind Avionics equipment.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.btnSysInfo.SuperTip = superToolTip1;
            this.btnSysInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSysInfo_ItemClick);
            // 
            // gvMessages
            // 
            this.gvMessages.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvMessages.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvMessages.Appearance.Empty.Options.UseBackColor = true;
            this.gvMessages.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvMessages.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvMessages.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvMessages.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvMessages.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvMessages.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvMessages.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvMessages.Appearance.OddRow.Options.UseBackColor = true;
            this.gvMessages.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvMessages.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvMessages.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvMessages.Appearance.Row.Options.UseBackColor = true;
            this.gvMessages.Appearance.RowSeparator.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvMessages.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
            this.gvMessages.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvMessages.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvMessages.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvMessages.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvMessages.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvMessages.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvMessages.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvMessages.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvMessages.Appearance.TopNewRow.Options.UseFont = true;
            this.gvMessages.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvMessages.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcAction,
            this.gcMessageDate,
            this.gcMessage,
            this.gcDirection,
            this.gcUsername,
            this.gcSMS,
            this.gcEmail,
            this.gcServer,
            this.gcForeignId});
            this.gvMessages.GridControl = this.grdMessages;
            this.gvMessages.Name = "gvMessages";
            this.gvMessages.OptionsView.ShowGroupPanel = false;
            this.gvMessages.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcMessageDate, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // gcAction
            // 
            this.gcAction.ColumnEdit = this.repBtnDelete;
            this.gcAction.Name = "gcAction";
            this.gcAction.OptionsColumn.AllowSize = false;
            this.gcAction.OptionsColumn.FixedWidth = true;
            this.gcAction.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcAction.Visible = true;
            this.gcAction.VisibleIndex = 0;
            this.gcAction.Width = 65;
            // 
            // repBtnDelete
            // 
            this.repBtnDelete.AutoHeight = false;
            this.repBtnDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Delete", -1, true, true, false, DevExpress.Utils.HorzAlignment.Far, ((System.Drawing.Image)(resources.GetObject("repBtnDelete.Buttons"))))});
            this.repBtnDelete.Name = "repBtnDelete";
            this.repBtnDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repBtnDelete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnDelete_ButtonClick);
            // 
            // gcMessageDate
            // 
            this.gcMessageDate.Caption = "Message Date";
            this.gcMessageDate.DisplayFormat.FormatString = "dd MMMM yyyy HH:mm:ss";
            this.gcMessageDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcMessageDate.FieldName = "SentDateAdjusted";
            this.gcMessageDate.MinWidth = 100;
            this.gcMessageDate.Name = "gcMessageDate";
            this.gcMessageDate.OptionsColumn.AllowEdit = false;
            this.gcMessageDate.OptionsColumn.AllowFocus = false;
            this.gcMessageDate.OptionsColumn.ReadOnly = true;
            this.gcMessageDate.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gcMessageDate.Visible = true;
            this.gcMessageDate.VisibleIndex = 1;
            this.gcMessageDate.Width = 100;
            // 
            // gcMessage
            // 
            this.gcMessage.Caption = "Message";
            this.gcMessage.ColumnEdit = this.repMessage;
            this.gcMessage.FieldName = "Message";
            this.gcMessage.Name = "gcMessage";
            this.gcMessage.Visible = true;
            this.gcMessage.VisibleIndex = 2;
            this.gcMessage.Width = 213;
            // 
            // repMessage
            // 
            this.repMessage.AutoHeight = false;
            this.repMessage.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repMessage.Name = "repMessage";
            this.repMessage.PopupFormWidth = 200;
            this.repMessage.ShowIcon = false;
            // 
            // gcDirection
            // 
            this.gcDirection.Caption = "Direction";
            this.gcDirection.ColumnEdit = this.repChkDirection;
            this.gcDirection.FieldName = "Direction";
            this.gcDirection.Name = "gcDirection";
            this.gcDirection.OptionsColumn.AllowEdit = false;
            this.gcDirection.OptionsColumn.AllowFocus = false;
            this.gcDirection.OptionsColumn.FixedWidth = true;
            this.gcDirection.OptionsColumn.ReadOnly = true;
            this.gcDirection.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcDirection.Visible = true;
            this.gcDirection.VisibleIndex = 3;
            this.gcDirection.Width = 56;
            // 
            // repChkDirection
            // 
            this.repChkDirection.AutoHeight = false;
            this.repChkDirection.Caption = "";
            this.repChkDirection.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repChkDirection.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repChkDirection.Name = "repChkDirection";
            this.repChkDirection.PictureChecked = ((System.Drawing.Image)(resources.GetObject("repChkDirection.PictureChecked")));
            this.repChkDirection.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("repChkDirection.PictureUnchecked")));
            this.repChkDirection.ReadOnly = true;
            this.repChkDirection.ValueChecked = "Incoming";
            this.repChkDirection.ValueUnchecked = "Outgoing";
            // 
            // gcUsername
            // 
            this.gcUsername.Caption = "User";
            this.gcUsername.FieldName = "Username";
            this.gcUsername.Name = "gcUsername";
            this.gcUsername.OptionsColumn.AllowEdit = false;
            this.gcUsername.OptionsColumn.AllowFocus = false;
            this.gcUsername.OptionsColumn.ReadOnly = true;
            this.gcUsername.Visible = true;
            this.gcUsername.VisibleIndex = 4;
            // 
            // gcSMS
            // 
            this.gcSMS.Caption = "SMS";
            this.gcSMS.ColumnEdit = this.repChkSMS;
            this.gcSMS.FieldName = "SMS";
            this.gcSMS.Name = "gcSMS";
            this.gcSMS.OptionsColumn.AllowEdit = false;
            this.gcSMS.OptionsColumn.AllowSize = false;
            this.gcSMS.OptionsColumn.FixedWidth = true;
            this.gcSMS.OptionsColumn.ReadOnly = true;
            this.gcSMS.Visible = true;
            this.gcSMS.VisibleIndex = 5;
            this.gcSMS.Width = 40;
            // 
            // repChkSMS
            // 
            this.repChkSMS.AutoHeight = false;
            this.repChkSMS.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repChkSMS.Name = "repChkSMS";
            this.repChkSMS.PictureChecked = ((System.Drawing.Image)(resources.GetObject("repChkSMS.PictureChecked")));
            // 
            // gcEmail
            // 
            this.gcEmail.Caption = "Email";
            this.gcEmail.ColumnEdit = this.repChkEmail;
            this.gcEmail.FieldName = "Email";
            this.gcEmail.Name = "gcEmail";
            this.gcEmail.OptionsColumn.AllowEdit = false;
            this.gcEmail.OptionsColumn.AllowSize = false;
            this.gcEmail.OptionsColumn.FixedWidth = true;
            this.gcEmail.OptionsColumn.ReadOnly = true;
            this.gcEmail.Visible = true;
            this.gcEmail.VisibleIndex = 6;
            this.gcEmail.Width = 40;
            // 
            // repChkEmail
            // 
            this.repChkEmail.AutoHeight = false;
            this.repChkEmail.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repChkEmail.Name = "repChkEmail";
            this.repChkEmail.PictureChecked = ((System.Drawing.Image)(resources.GetObject("repChkEmail.PictureChecked")));
            // 
            // gcServer
            // 
            this.gcServer.Caption = "Server Time";
            this.gcServer.DisplayFormat.FormatString = "HH:mm:ss";
            this.gcServer.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcServer.FieldName = "ServerDateAdjusted";
            this.gcServer.Name = "gcServer";
            this.gcServer.OptionsColumn.AllowEdit = false;
            this.gcServer.OptionsColumn.AllowFocus = false;
            this.gcServer.OptionsColumn.ReadOnly = true;
            this.gcServer.Visible = true;
            this.gcServer.VisibleIndex = 7;
            // 
            // gcForeignId
            // 
            this.gcForeignId.Caption = "Foreign ID";
            this.gcForeignId.CustomizationCaption = "ForeignId";
            this.gcForeignId.FieldName = "MessageId";
            this.gcForeignId.Name = "gcForeignId";
            this.gcForeignId.OptionsColumn.AllowEdit = false;
            this.gcForeignId.OptionsColumn.ReadOnly = true;
            this.gcForeignId.Visible = true;
            this.gcForeignId.VisibleIndex = 8;
            this.gcForeignId.Width = 77;
            // 
            // grdMessages
            // 
            this.grdMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMessages.EmbeddedNavigator.Name = "";
            this.grdMessages.Location = new System.Drawing.Point(0, 126);
            this.grdMessages.MainView = this.gvMessages;
            this.grdMessages.Name = "grdMessages";
            this.grdMessages.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repChkDirection,
            this.repBtnDelete,
            this.repChkSMS,
            this.repChkEmail,
            this.repMessage});
            this.grdMessages.Size = new System.Drawing.Size(1137, 463);
            this.grdMessages.TabIndex = 6;
            this.grdMessages.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMessages});
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.txtMessage);
            this.panel1.Controls.Add(this.cmbAircraft);
            this.panel1.Controls.Add(this.labelControl11);
            this.panel1.Controls.Add(this.dteEnd);
            this.panel1.Controls.Add(this.dteStart);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1137, 100);
            this.panel1.TabIndex = 9;
            // 
            // txtMessage
            // 
            this.txtMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMessage.Location = new System.Drawing.Point(480, 11);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(645, 78);
            this.txtMessage.TabIndex = 13;
            // 
            // cmbAircraft
            // 
            this.cmbAircraft.Location = new System.Drawing.Point(72, 10);
            this.cmbAircraft.Name = "cmbAircraft";
            this.cmbAircraft.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAircraft.Properties.Sorted = true;
            this.cmbAircraft.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAircraft.Size = new System.Drawing.Size(310, 20);
            this.cmbAircraft.TabIndex = 0;
            this.cmbAircraft.SelectedIndexChanged += new System.EventHandler(this.cmbAircraft_SelectedIndexChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(11, 13);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(36, 13);
            this.labelControl11.TabIndex = 12;
            this.labelControl11.Text = "Aircraft";
            // 
            // dteEnd
            // 
            this.dteEnd.EditValue = null;
            this.dteEnd.Location = new System.Drawing.Point(72, 67);
            this.dteEnd.Name = "dteEnd";
            this.dteEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Calendar)});
            this.dteEnd.Size = new System.Drawing.Size(160, 22);
            this.dteEnd.TabIndex = 2;
            // 
            // dteStart
            // 
            this.dteStart.EditValue = null;
            this.dteStart.Location = new System.Drawing.Point(72, 37);
            this.dteStart.Name = "dteStart";
            this.dteStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Calendar)});
            this.dteStart.Size = new System.Drawing.Size(160, 22);
            this.dteStart.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 6;
            this.label1.Text = "Filter Start";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 6;
            this.label2.Text = "Filter End";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(400, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 6;
            this.label3.Text = "Send Message";
            // 
            // tmRefresh
            // 
            this.tmRefresh.Interval = 30000;
            this.tmRefresh.Tick += new System.EventHandler(this.tmRefresh_Tick);
            // 
            // frmMessages
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackgroundImage = global::DordaVia.Properties.Resources.CarbonFibreLight;
            this.ClientSize = new System.Drawing.Size(1137, 589);
            this.Controls.Add(this.grdMessages);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmMessages";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "201472904";
            this.Text = "Message Center";
            this.Load += new System.EventHandler(this.frmMessages_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMessages_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMessages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkSMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMessages)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAircraft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        /// <summary>
        /// Applies the subscription's permissions to the grid columns and Send, fills the aircraft
        /// combo and preselects the aircraft set through Aircraft. Any exception is passed to
        /// ApplicationError and leaves the form open.
        /// </summary>
        private void frmMessages_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Until the first fetch runs, this permission is the only condition on Send.
                btnSend.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.Messaging);

                // Subscription Id 1 alone sees the foreign ID, delete and server time columns, and
                // can edit the message date. For all other subscriptions these columns are also
                // hidden from the customization form, so users cannot bring them back.
                gcForeignId.Visible = (cGeneralFunctions.Subscription.Id == 1); 
                gcAction.Visible = (cGeneralFunctions.Subscription.Id == 1);
                gcServer.Visible = (cGeneralFunctions.Subscription.Id == 1);
                
                gcForeignId.OptionsColumn.ShowInCustomizationForm = (cGeneralFunctions.Subscription.Id == 1);
                gcAction.OptionsColumn.ShowInCustomizationForm = (cGeneralFunctions.Subscription.Id == 1);
                gcServer.OptionsColumn.ShowInCustomizationForm = (cGeneralFunctions.Subscription.Id == 1);
                gcMessageDate.OptionsColumn.AllowEdit = (cGeneralFunctions.Subscription.Id == 1);
                gcMessageDate.OptionsColumn.ReadOnly = !(cGeneralFunctions.Subscription.Id == 1);
                gcMessageDate.OptionsColumn.AllowFocus = (cGeneralFunctions.Subscription.Id == 1);

                // The combo is sorted, so its item order does not follow the fleet order. This is
                // why entries are found later by their text and not by their index.
                foreach (cAircraft _theAircraft in cGeneralFunctions.Subscription.Fleet)
                {
                    // When the call sign is present and differs from the registration, both appear
                    // and the UseCallSign preference decides which one comes first. Otherwise only
                    // the registration is shown.
                    if (_theAircraft.CallSign != "" && _theAircraft.CallSign != _theAircraft.Registration)
                    {
                        cmbAircraft.Properties.Items.Add((cGeneralFunctions.Preferences.UseCallSign ? _theAircraft.CallSign + " [" + _theAircraft.Registration + "]" : _theAircraft.Registration + " [" + _theAircraft.CallSign + "]") + " - " + _theAircraft.AircraftType);          
                    }
                    else
                    {
                        cmbAircraft.Properties.Items.Add(_theAircraft.Registration + " - " + _theAircraft.AircraftType);          
                    }
                }

                // When no item matches, nothing is selected, no fetch runs and the timer stays off
                // until the user picks an aircraft.
                for (int ii = 0; ii < cmbAircraft.Properties.Items.Count; ii++)
                {
                    string compareWith = "";
                    // This builds the label with the same format used when filling the list above,
                    // so the preselection only works while the two formats agree. _aircraft must
                    // already be set through Aircraft before the form loads; if it is null, this
                    // throws and the error goes to ApplicationError with nothing selected.
                    if (_aircraft.CallSign != "" && _aircraft.CallSign != _aircraft.Registration)
                    {
                        compareWith = (cGeneralFunctions.Preferences.UseCallSign ? _aircraft.CallSign + " [" + _aircraft.Registration + "]" : _aircraft.Registration + " [" + _aircraft.CallSign + "]") + " - " + _aircraft.AircraftType;
                    }
                    else
                    {
                        compareWith = _aircraft.Registration + " - " + _aircraft.AircraftType;
                    }
                    if (cmbAircraft.Properties.Items[ii].ToString() ==  compareWith)
                    {
                        // Setting SelectedIndex raises SelectedIndexChanged, which is what
                        // performs the first fetch for the aircraft passed in.
                        cmbAircraft.SelectedIndex = ii;
                        // Only the first matching item is selected, so when two fleet entries
                        // produce the same label, the one that sorts first wins.
                        break;
                    }
                }
            }
            catch (System.Exception ex) { cGeneralFunctions.ApplicationError(ex); }
        }

        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Close();
            }
            catch (System.Exception ex) { cGeneralFunctions.ApplicationError(ex); }
        }

        /// <summary>
        /// Write-only. Setting it changes the message length limit but does not fetch. Callers that
        /// need fresh data must call FetchMessages, as the combo handler does.
        /// </summary>
        public cAircraft Aircraft
        {
            set 
            { 
                _aircraft = value;
                // A MaxLength of 0 on the memo editor means there is no length limit. Any unlisted
                // model falls back to the 38-character limit.
                switch (_aircraft.HardwareModel)
                {
                    case "Falcon":
                        txtMessage.Properties.MaxLength = 0;
                        break;
                    case "Shout NANO":
                    case "IS Stealth":
                    case "IS Xplorer":
                        txtMessage.Properties.MaxLength = 259;
                        break;
                    case "Prima":
                        txtMessage.Properties.MaxLength = 86;
                        break;
                    default:
                        txtMessage.Properties.MaxLength = 38;
                        break;
                }
            }
        }

        /// <summary>
        /// Called from the combo handler, the Retrieve button, the timer and both send paths. It
        /// rebuilds the whole list each time, and the finally block restores the cursor even after
        /// the early return.
        /// </summary>
        private void FetchMessages()
        {
            try
            {
                // Display progress indicator
                Cursor = Cursors.WaitCursor;

                // Reset buttons
                btnSysInfo.Enabled = _aircraft != null && _aircraft.ApexEquipment;

                if (_aircraft == null)
                {
                    // The cursor is reset before the dialog so that the dialog is not shown with
                    // the wait cursor.
                    Cursor = Cursors.Default;
                    MessageBox.Show(this, "No aircraft has been selected to retrieve message history.", "No Aircraft Selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbAircraft.Focus();
                    return;
                }
                else if (dteEnd.DateTime == DateTime.MinValue)
                {
                    // Reset filter dates
                    dteEnd.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
                    if (cGeneralFunctions.Preferences.DefaultPeriodType == "M")
                    {
                        // DefaultPeriod is counted in months when the type is "M" and in weeks
                        // otherwise. For example, a period of 2 weeks gives a start that is 14
                        // days before the end.
                        dteStart.DateTime = dteEnd.DateTime.AddMonths(-cGeneralFunctions.Preferences.DefaultPeriod);                        
                    }
                    else
                    {
                        dteStart.DateTime = dteEnd.DateTime.AddDays(-(7 * cGeneralFunctions.Preferences.DefaultPeriod));
                    }
                }
                // Turn on the refresh timer?
                if (!tmRefresh.Enabled)
                {
                    // The timer starts only after a fetch gets past the aircraft check. From then
                    // on it fetches every 30 seconds, and each fetch rebuilds the data source
                    // completely.
                    tmRefresh.Enabled = true;
                }

                // The title uses MapRegistration, not the combo label. It replaces the translated
                // title set in InitializeLanguage.
                Text = "Message Center" + " - " + _aircraft.MapRegistration;
                // The query starts one day before the chosen start date, so rows from that extra
                // day can appear in the list. The end date defaults to 23:59:59 of today, which
                // covers the whole of the final day.
                _messages = new cAircraftMessages(_aircraft, "", dteStart.DateTime.AddDays(-1), dteEnd.DateTime);
                // Assigning a new list rebinds the grid. The designer's descending sort on
                // SentDateAdjusted keeps the newest messages at the top after each rebind.
                grdMessages.DataSource = _messages;
                // This refreshes the security-based value set in Load. Once a fetch has run, Send
                // is enabled only with the messaging permission and for every model except
                // "Indigo MOBILE".
                btnSend.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.Messaging) && _aircraft.HardwareModel != "Indigo MOBILE";
                // The text box follows Send, so users without the messaging permission cannot type
                // a message once a fetch has run.
                txtMessage.Enabled = btnSend.Enabled;
            }
            catch (System.Exception ex) { cGeneralFunctions.ApplicationError(ex); }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Prints the grid as it is shown now, with its current sort and visible columns.
        /// </summary>
        private void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                grdMessages.Print();
            }
            catch (System.Exception ex) { cGeneralFunctions.ApplicationError(ex); }
        }

        /// <summary>
        /// The delete button lives in gcAction, which Load shows only for subscription Id 1, so
        /// only that subscription can reach this handler.
        /// </summary>
        private void repBtnDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Moving focus away from the grid closes the active in-cell editor before the row
                // is read and removed.
                label1.Focus();
                // Negative row handles belong to group rows and the new-item row, which hold no
                // message, so those are skipped.
                if (gvMessages.FocusedRowHandle >= 0)
                {
                    // The as-cast gives null when the focused row is not a cAircraftMessage, and
                    // then nothing is deleted.
                    cAircraftMessage _theMessage = gvMessages.GetRow(gvMessages.FocusedRowHandle) as cAircraftMessage;
                    if (_theMessage != null)
                    {
                        // Button2, which is No, is the default button, so pressing Enter keeps the
                        // message.
                        if (MessageBox.Show(this, "Are you sure you want to remove this message?", "Delete Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            Cursor = Cursors.Default;
                            return;
                        }
                        // The delete is persisted first and only then taken out of the local list.
                        // If Persist throws, the row stays visible.
                        _theMessage.State = eState.Delete;
                        _theMessage.Persist();
                        _messages.Remove(_theMessage);
                    }
                    // Runs even when nothing was removed, so the grid always shows the list as it
                    // stands.
                    grdMessages.RefreshDataSource();
                }
            }
            catch (System.Exception ex) { cGeneralFunctions.ApplicationError(ex); }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Handles three cases. A different aircraft is looked up, set and fetched. The same
        /// aircraft with an empty grid is fetched, which is the path taken on Load because Aircraft
        /// was already set. The same aircraft with rows already shown does nothing.
        /// </summary>
        private void cmbAircraft_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmbAircraft.SelectedItem != null)
            {
                // A match is found by comparing the combo text exactly with the label built for
                // each fleet entry, in the same format used when filling the list in Load.
                if (_aircraft == null || cmbAircraft.SelectedItem.ToString() != AircraftLabel(_aircraft))
                {
                    foreach (cAircraft _theAircraft in cGeneralFunctions.Subscription.Fleet)
                    {
                        // The first fleet entry whose label matches wins. If none matches,
                        // _aircraft is left unchanged and nothing is fetched.
                        if (cmbAircraft.SelectedItem.ToString() == AircraftLabel(_theAircraft))
                        {
                            // Setting Aircraft before FetchMessages updates the message length
                            // limit for the new hardware before the history loads.
                            Aircraft = _theAircraft;
                            FetchMessages();
                            break;
                        }
                    }
                }
                else if (gvMessages.RowCount == 0)
                {
                    FetchMessages();
                }
            }
        }

        /// <summary>
        /// Builds the display label for an aircraft. For example, with call sign CS1, registration
        /// REG1 and type TYPE, it gives "CS1 [REG1] - TYPE" when UseCallSign is on and "REG1 [CS1]
        /// - TYPE" when it is off. With an empty call sign, or one equal to REG1, it gives "REG1 -
        /// TYPE".
        /// </summary>
        private string AircraftLabel(cAircraft aircraft)
        {
            if (aircraft.CallSign != "" && aircraft.CallSign != aircraft.Registration)
            {
                return (cGeneralFunctions.Preferences.UseCallSign ? aircraft.CallSign + " [" + aircraft.Registration + "]" : aircraft.Registration + " [" + aircraft.CallSign + "]") + " - " + aircraft.AircraftType;
            }
            return aircraft.Registration + " - " + aircraft.AircraftType;
        }

        private void frmMessages_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so the form receives F1 even while a child
            // control has focus.
            if (e.KeyCode == Keys.F1 && Tag != null)
            {
                // The form's Tag holds the help article id that is appended to this URL.
                Process.Start("http://support.helpdesk.example/hc/en-us/articles/" + Tag);
            }
        }

        /// <summary>
        /// Does nothing when the trimmed text is blank. Otherwise it checks, in order, that the
        /// hardware can message, that the text does not start with '^', and whether the unit is
        /// online. Only then does it send the trimmed text and fetch again.
        /// </summary>
        private void btnSend_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
				bool delayMessage = false;
                if (txtMessage.Text.Trim() != "")
                {
                    // Has this hardware been restricted from sending messages?
                    if (!_aircraft.CanMessage)
                    {
                        MessageBox.Show(this, cGeneralFunctions.ResourceString("The tracking system fitted to this aircraft does not support text messaging."), cGeneralFunctions.ResourceString("Hardware Restriction"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Is the message a system message?
                    if (txtMessage.Text.Trim().IndexOf('^') == 0)
                    {
                        MessageBox.Show(this, cGeneralFunctions.ResourceString("Messages starting with '^' are restricted system messages - please change your message."), cGeneralFunctions.ResourceString("Message was not sent.Restricted"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // The last position date is copied from the fleet entry so that IsActive is
                    // judged on current data rather than on the copy held by this form.
                    _aircraft.LastPositionDate = cGeneralFunctions.Subscription.Fleet[_aircraft.AircraftId.ToString(), eAircraftLookup.AircraftId].LastPositionDate;
				    // Offline units get one of two prompts. The delay prompt (Yes, No or Cancel)
				    // appears when CanDelayMessage is true; otherwise the user only confirms
				    // sending now.
				    if (!_aircraft.IsActive)
				    {
					    if(_aircraft.CanDelayMessage)
					    {
                            // Cancel is the default button, so pressing Enter never sends or
                            // queues the message by accident.
                            DialogResult _dialogResult = MessageBox.Show(this, cGeneralFunctions.ResourceString("This aircraft does not appear to be online at the moment - do you want to delay this message until it comes online again (YES), send the message anyway (NO), or CANCEL the message?"), cGeneralFunctions.ResourceString("Aircraft Offline"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
						    if (_dialogResult == System.Windows.Forms.DialogResult.Cancel)
						    {
							    MessageBox.Show(this, cGeneralFunctions.ResourceString("Message transmission cancelled."), cGeneralFunctions.ResourceString("Cancelled"), MessageBoxButtons.OK, MessageBoxIcon.Information);
							    return;
						    }
						    // "No" leaves delayMessage false, which sends the message immediately
						    // even though the aircraft is offline.
						    delayMessage = (_dialogResult == System.Windows.Forms.DialogResult.Yes);
					    }
					    else if (MessageBox.Show(this, cGeneralFunctions.ResourceString("This aircraft does not appear to be online at the moment - are you sure you want to send this message?"), cGeneralFunctions.ResourceString("Aircraft Offline"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
					    {
						    return;
					    }
				    }
                    Cursor = Cursors.WaitCursor;
				    // Sends the subscription key and Id, the aircraft Id, the trimmed text and the
				    // delay choice. The returned string decides which result dialog appears.
				    string _response = ApexServices.WS.transmitMessage(cGeneralFunctions.Subscription.Key, _aircraft.AircraftId, txtMessage.Text.Trim(), cGeneralFunctions.Subscription.Id, delayMessage);
                    // The cursor is reset before the result dialogs. The finally block resets it
                    // again on the exception path.
                    Cursor = Cursors.Default;
				    // An empty response is treated as success, the same as "Success". The history
				    // is fetched again whatever the outcome, so the new outgoing row appears.
				    if (_response == "Success" || _response == "")
				    {
                        MessageBox.Show(this, cGeneralFunctions.ResourceString("The message has been queued for transmission to the aircraft."), cGeneralFunctions.ResourceString("Message Success"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The text is cleared only on success, so after a failure the same text
                        // stays in place to be sent again.
                        txtMessage.Text = "";
                    }
                    else
                    {
                        MessageBox.Show(this, cGeneralFunctions.ResourceString("Message was not sent.") + "\r\n" + _response, cGeneralFunctions.ResourceString("Message Failure"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    FetchMessages();
                }
            }
            catch (System.Exception ex) { cGeneralFunctions.ApplicationError(ex); }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// FetchMessages already catches its own errors, so this outer handler only matters if the
        /// call itself fails before it is entered.
        /// </summary>
        private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                FetchMessages();
            }
            catch (System.Exception ex) { cGeneralFunctions.ApplicationError(ex); }
        }

        /// <summary>
        /// The button is enabled only by FetchMessages, after an aircraft has been set. Unlike the
        /// text path, this one does not refresh LastPositionDate from the fleet, so IsActive reads
        /// the copy held by this form.
        /// </summary>
        private void btnSysInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool delayMessage = false;

            // Unlike a text message, this path does not check CanDelayMessage and always offers
            // the option to delay. Errors from the service call are passed to ApplicationError.
            if (!_aircraft.IsActive)
            {
                DialogResult _dialogResult = MessageBox.Show(this, cGeneralFunctions.ResourceString("This aircraft does not appear to be online at the moment - do you want to delay this message until it comes online again (YES), send the message anyway (NO), or CANCEL the message?"), cGeneralFunctions.ResourceString("Aircraft Offline"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                if (_dialogResult == System.Windows.Forms.DialogResult.Cancel)
                {
                    MessageBox.Show(this, cGeneralFunctions.ResourceString("Message transmission cancelled."), cGeneralFunctions.ResourceString("Cancelled"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                delayMessage = (_dialogResult == System.Windows.Forms.DialogResult.Yes);
            }

            Cursor = Cursors.WaitCursor;
            string _response;
            // Because the catch block returns, _response is always assigned after this block. The
            // finally block restores the cursor on both paths.
            try
            {
                // Sends a Request-type message with an empty body to the aircraft's unit, using
                // the delay choice made above.
                _response = ApexServices.WS.SendFalconMessageNew(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, _aircraft.UnitId, eFalconMessageTypeToMobile.Request, "", delayMessage);
            }
            catch (System.Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
                return;
            }
            finally
            {
                Cursor = Cursors.Default;
            }

            // For this service call, only an empty string counts as success. Any other text is
            // shown to the user as the failure reason.
            if (_response == "")
            {
                MessageBox.Show(this, "A information request has been sent to the Falcon unit.", "Request Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Cursor = Cursors.WaitCursor;
                // The pause gives the request time to be recorded before the history is fetched
                // again. It blocks the UI thread for that second.
                System.Threading.Thread.Sleep(1000);
                Cursor = Cursors.Default;
                FetchMessages();
            }
            else
            {
                MessageBox.Show(this, "Unable to send an information request to the Falcon unit: response is " + _response, "Request Failure", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }            
        }

        /// <summary>
        /// Each tick uses the dates currently in the filter fields, so edits to them take effect on
        /// the next tick without pressing Retrieve. Errors are handled inside FetchMessages.
        /// </summary>
        private void tmRefresh_Tick(object sender, System.EventArgs e)
        {
            FetchMessages();
        }
    }
}
