/*
 * Lets the user pick a search mode, fill in the matching criteria and load the resulting
 * cPaymentRecons collection into the grid. Changing cmbSearch shows only the criteria controls
 * that mode needs and fills cmbCriteria where a list is used. btnSearch_Click validates those
 * controls, builds _recons by passing a search-type value to the cPaymentRecons constructor, and
 * binds it to the grid. Double-clicking a row or pressing its edit button opens
 * frmPaymentReconItem modally; a Yes result reruns btnSearch_Click, which reads whatever criteria
 * the controls hold at that moment. RefreshReferences fills cmbCriteria with transaction
 * references from a web service call, and RowStyle marks rows flagged for deletion.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DordaVia {
    /// <summary>
    /// Summary description for frmPaymentRecon.
    /// </summary>
    public class frmPaymentRecon : System.Windows.Forms.Form {
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescription;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl grdPaymentRecons;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPaymentRecons;
        private DevExpress.XtraGrid.Columns.GridColumn gcPaymentRef;
        private DevExpress.XtraGrid.Columns.GridColumn gcPurchased;
        private DevExpress.XtraGrid.Columns.GridColumn gcTxnReference;
        private DevExpress.XtraGrid.Columns.GridColumn gcActive;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChkActive;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repMemo;
        private DevExpress.XtraGrid.Columns.GridColumn gcClient;
        private DevExpress.XtraGrid.Columns.GridColumn gcInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn gcNotes;
        private DevExpress.XtraGrid.Columns.GridColumn gcBillable;
        private DevExpress.XtraGrid.Columns.GridColumn gcAmount;
        
        /// <summary>
        /// Holds the collection from the most recent search and is what the grid is bound to;
        /// btnSearch_Click sets it to null first, and cmbSearch_SelectedIndexChanged replaces it
        /// with an empty collection without rebinding the grid.
        /// </summary>
        private cPaymentRecons _recons;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        /// <summary>
        /// txtCriteria, cmbCriteria, dtCriteria, dtEndDate, lblRange and chkCriteria share the
        /// second row of the search panel, and several of them overlap in position, so
        /// cmbSearch_SelectedIndexChanged shows at most the ones the chosen mode needs.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtCriteria;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCriteria;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSearch;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit dtCriteria;
        private DevExpress.XtraGrid.Columns.GridColumn gcEditButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gcSalesChannel;
        private DevExpress.XtraEditors.LabelControl lblRange;
        private DevExpress.XtraEditors.DateEdit dtEndDate;
        private DevExpress.XtraEditors.CheckEdit chkCriteria;

        #region Language

        /// <summary>
        /// Called from the constructor after InitializeComponent; its body is empty, so the
        /// captions shown are the designer values.
        /// </summary>
        private void InitializeLanguage() {
        }

        #endregion

        /// <summary>
        /// InitializeComponent must run first, because InitializeLanguage and the scaling setting
        /// both act on the controls it creates.
        /// </summary>
        public frmPaymentRecon() {

            // Required for Windows Form Designer support
            InitializeComponent();

            //
            //  Initialise the form language
            //
            InitializeLanguage();

            // scale the form according to the screen DPI
            this.AutoScaleMode = AutoScaleMode.Dpi;
        }

        /// <summary>
        /// The removal from cGeneralFunctions.Forms runs on every call, including when disposing is
        /// false, and only after the base form has been disposed.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if(components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );

            // remove the form from the application forms list
            cGeneralFunctions.Forms.Remove(this);
        }

        /// <summary>
        /// The grid columns bind by FieldName to properties of the rows in _recons, rows are sorted
        /// by PurchaseDate descending, and an auto-filter row is shown. All criteria controls start
        /// hidden and cmbSearch starts on Outstanding, so the grid stays empty until the first
        /// search.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPaymentRecon));
            this.grdPaymentRecons = new DevExpress.XtraGrid.GridControl();
            this.gvPaymentRecons = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcEditButton = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repBtnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repChkActive = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcTxnReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSalesChannel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repMemo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gcPurchased = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBillable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPaymentRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcInvoice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.label1 = new System.Windows.Forms.Label();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtCriteria = new DevExpress.XtraEditors.TextEdit();
            this.cmbSearch = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbCriteria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblRange = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dtEndDate = new DevExpress.XtraEditors.DateEdit();
            this.dtCriteria = new DevExpress.XtraEditors.DateEdit();
            this.chkCriteria = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPaymentRecons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPaymentRecons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCriteria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCriteria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCriteria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCriteria.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grdPaymentRecons
            // 
            this.grdPaymentRecons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPaymentRecons.EmbeddedNavigator.Name = "";
            this.grdPaymentRecons.Location = new Point(0, 91);
            this.grdPaymentRecons.MainView = this.gvPaymentRecons;
            this.grdPaymentRecons.Name = "grdPaymentRecons";
            this.grdPaymentRecons.RepositoryItems.AddRange(new RepositoryItem[] {this.repChkActive, this.repMemo, this.repBtnEdit});
            this.grdPaymentRecons.Size = new Size(1061, 458);
            this.grdPaymentRecons.TabIndex = 10;
            this.grdPaymentRecons.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gvPaymentRecons});
            // 
            // gvPaymentRecons
            // 
            this.gvPaymentRecons.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvPaymentRecons.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvPaymentRecons.Appearance.Empty.Options.UseBackColor = true;
            this.gvPaymentRecons.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvPaymentRecons.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvPaymentRecons.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvPaymentRecons.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvPaymentRecons.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvPaymentRecons.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvPaymentRecons.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvPaymentRecons.Appearance.OddRow.Options.UseBackColor = true;
            this.gvPaymentRecons.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvPaymentRecons.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvPaymentRecons.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvPaymentRecons.Appearance.Row.Options.UseBackColor = true;
            this.gvPaymentRecons.Appearance.RowSeparator.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvPaymentRecons.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
            this.gvPaymentRecons.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvPaymentRecons.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvPaymentRecons.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvPaymentRecons.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvPaymentRecons.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvPaymentRecons.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvPaymentRecons.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvPaymentRecons.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvPaymentRecons.Appearance.TopNewRow.Options.UseFont = true;
            this.gvPaymentRecons.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvPaymentRecons.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.gcEditButton, 
																								  this.gcActive, 
																								  this.gcTxnReference, 
																								  this.gcClient, 
																								  this.gcSalesChannel, 
																								  this.gcDescription, 
																								  this.gcPurchased, 
																								  this.gcBillable, 
																								  this.gcAmount, 
																								  this.gcPaymentRef, 
																								  this.gcInvoice, 
																								  this.gcNotes});
            this.gvPaymentRecons.GridControl = this.grdPaymentRecons;
            this.gvPaymentRecons.Name = "gvPaymentRecons";
            this.gvPaymentRecons.OptionsView.ShowAutoFilterRow = true;
            this.gvPaymentRecons.OptionsView.ShowGroupPanel = false;
            this.gvPaymentRecons.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gvPaymentRecons.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
																											new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcPurchased, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gvPaymentRecons.DoubleClick += new EventHandler(this.gvPaymentRecons_DoubleClick);
            this.gvPaymentRecons.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvPaymentRecons_RowStyle);
            // 
            // gcEditButton
            // 
            this.gcEditButton.ColumnEdit = this.repBtnEdit;
            this.gcEditButton.Name = "gcEditButton";
            this.gcEditButton.OptionsColumn.AllowMove = false;
            this.gcEditButton.OptionsColumn.FixedWidth = true;
            this.gcEditButton.Visible = true;
            this.gcEditButton.VisibleIndex = 0;
            this.gcEditButton.Width = 30;
            // 
            // repBtnEdit
            // 
            this.repBtnEdit.AutoHeight = false;
            this.repBtnEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																									 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Notes16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Edit the purchase record.")});
            this.repBtnEdit.Name = "repBtnEdit";
            this.repBtnEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnEdit_ButtonClick);
            // 
            // gcActive
            // 
            this.gcActive.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcActive.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcActive.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcActive.AppearanceCell.Options.UseBackColor = true;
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
            this.gcActive.OptionsColumn.AllowFocus = false;
            this.gcActive.OptionsColumn.FixedWidth = true;
            this.gcActive.OptionsColumn.ReadOnly = true;
            this.gcActive.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gcActive.Visible = true;
            this.gcActive.VisibleIndex = 6;
            this.gcActive.Width = 40;
            // 
            // repChkActive
            // 
            this.repChkActive.AutoHeight = false;
            this.repChkActive.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.repChkActive.Name = "repChkActive";
            // 
            // gcTxnReference
            // 
            this.gcTxnReference.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcTxnReference.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcTxnReference.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcTxnReference.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcTxnReference.AppearanceCell.Options.UseBackColor = true;
            this.gcTxnReference.AppearanceCell.Options.UseFont = true;
            this.gcTxnReference.Caption = "Transaction Reference";
            this.gcTxnReference.FieldName = "TransactionReference";
            this.gcTxnReference.Name = "gcTxnReference";
            this.gcTxnReference.OptionsColumn.ReadOnly = true;
            this.gcTxnReference.Visible = true;
            this.gcTxnReference.VisibleIndex = 1;
            this.gcTxnReference.Width = 106;
            // 
            // gcClient
            // 
            this.gcClient.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcClient.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcClient.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcClient.AppearanceCell.Options.UseBackColor = true;
            this.gcClient.Caption = "Client";
            this.gcClient.FieldName = "Client";
            this.gcClient.Name = "gcClient";
            this.gcClient.OptionsColumn.AllowEdit = false;
            this.gcClient.OptionsColumn.AllowFocus = false;
            this.gcClient.OptionsColumn.ReadOnly = true;
            this.gcClient.Visible = true;
            this.gcClient.VisibleIndex = 2;
            this.gcClient.Width = 88;
            // 
            // gcSalesChannel
            // 
            this.gcSalesChannel.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcSalesChannel.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcSalesChannel.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcSalesChannel.AppearanceCell.Options.UseBackColor = true;
            this.gcSalesChannel.Caption = "Sales Channel";
            this.gcSalesChannel.FieldName = "DistributionChannel";
            this.gcSalesChannel.Name = "gcSalesChannel";
            this.gcSalesChannel.OptionsColumn.AllowEdit = false;
            this.gcSalesChannel.OptionsColumn.AllowFocus = false;
            this.gcSalesChannel.OptionsColumn.ReadOnly = true;
            this.gcSalesChannel.Visible = true;
            this.gcSalesChannel.VisibleIndex = 4;
            this.gcSalesChannel.Width = 66;
            // 
            // gcDescription
            // 
            this.gcDescription.Caption = "Details";
            this.gcDescription.ColumnEdit = this.repMemo;
            this.gcDescription.FieldName = "Description";
            this.gcDescription.Name = "gcDescription";
            this.gcDescription.OptionsColumn.ReadOnly = true;
            this.gcDescription.Visible = true;
            this.gcDescription.VisibleIndex = 3;
            this.gcDescription.Width = 235;
            // 
            // repMemo
            // 
            this.repMemo.AutoHeight = false;
            this.repMemo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																								  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.Utils.HorzAlignment.Far, global::DordaVia.Properties.Resources.Search16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "View all the text entered.")});
            this.repMemo.Name = "repMemo";
            this.repMemo.ShowIcon = false;
            // 
            // gcPurchased
            // 
            this.gcPurchased.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcPurchased.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcPurchased.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcPurchased.AppearanceCell.Options.UseBackColor = true;
            this.gcPurchased.Caption = "Purchased";
            this.gcPurchased.FieldName = "PurchaseDate";
            this.gcPurchased.Name = "gcPurchased";
            this.gcPurchased.OptionsColumn.AllowEdit = false;
            this.gcPurchased.OptionsColumn.AllowFocus = false;
            this.gcPurchased.OptionsColumn.FixedWidth = true;
            this.gcPurchased.OptionsColumn.ReadOnly = true;
            this.gcPurchased.Visible = true;
            this.gcPurchased.VisibleIndex = 5;
            this.gcPurchased.Width = 100;
            // 
            // gcBillable
            // 
            this.gcBillable.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcBillable.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcBillable.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcBillable.AppearanceCell.Options.UseBackColor = true;
            this.gcBillable.AppearanceCell.Options.UseTextOptions = true;
            this.gcBillable.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcBillable.AppearanceHeader.Options.UseTextOptions = true;
            this.gcBillable.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcBillable.Caption = "Billable";
            this.gcBillable.FieldName = "BillableStr";
            this.gcBillable.Name = "gcBillable";
            this.gcBillable.OptionsColumn.AllowEdit = false;
            this.gcBillable.OptionsColumn.AllowFocus = false;
            this.gcBillable.OptionsColumn.ReadOnly = true;
            this.gcBillable.Visible = true;
            this.gcBillable.VisibleIndex = 7;
            this.gcBillable.Width = 79;
            // 
            // gcAmount
            // 
            this.gcAmount.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcAmount.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcAmount.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcAmount.AppearanceCell.Options.UseBackColor = true;
            this.gcAmount.AppearanceCell.Options.UseTextOptions = true;
            this.gcAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcAmount.Caption = "Amount";
            this.gcAmount.FieldName = "AmountStr";
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.OptionsColumn.AllowEdit = false;
            this.gcAmount.OptionsColumn.AllowFocus = false;
            this.gcAmount.OptionsColumn.ReadOnly = true;
            this.gcAmount.Visible = true;
            this.gcAmount.VisibleIndex = 8;
            this.gcAmount.Width = 60;
            // 
            // gcPaymentRef
            // 
            this.gcPaymentRef.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcPaymentRef.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcPaymentRef.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcPaymentRef.AppearanceCell.Options.UseBackColor = true;
            this.gcPaymentRef.Caption = "Payment Reference";
            this.gcPaymentRef.FieldName = "PaymentReference";
            this.gcPaymentRef.Name = "gcPaymentRef";
            this.gcPaymentRef.OptionsColumn.AllowEdit = false;
            this.gcPaymentRef.OptionsColumn.AllowFocus = false;
            this.gcPaymentRef.OptionsColumn.ReadOnly = true;
            this.gcPaymentRef.Visible = true;
            this.gcPaymentRef.VisibleIndex = 9;
            this.gcPaymentRef.Width = 70;
            // 
            // gcInvoice
            // 
            this.gcInvoice.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcInvoice.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcInvoice.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcInvoice.AppearanceCell.Options.UseBackColor = true;
            this.gcInvoice.Caption = "Invoice Number";
            this.gcInvoice.FieldName = "InvoiceNumber";
            this.gcInvoice.Name = "gcInvoice";
            this.gcInvoice.OptionsColumn.AllowEdit = false;
            this.gcInvoice.OptionsColumn.AllowFocus = false;
            this.gcInvoice.OptionsColumn.ReadOnly = true;
            this.gcInvoice.Visible = true;
            this.gcInvoice.VisibleIndex = 10;
            this.gcInvoice.Width = 48;
            // 
            // gcNotes
            // 
            this.gcNotes.Caption = "Notes";
            this.gcNotes.ColumnEdit = this.repMemo;
            this.gcNotes.FieldName = "Comments";
            this.gcNotes.Name = "gcNotes";
            this.gcNotes.OptionsColumn.ReadOnly = true;
            this.gcNotes.Visible = true;
            this.gcNotes.VisibleIndex = 11;
            this.gcNotes.Width = 118;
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
																				  this.btnClose});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 26;
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 2";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
																							   new DevExpress.XtraBars.LinkPersistInfo(this.btnClose)});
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
            // label1
            // 
            this.label1.Location = new Point(280, 208);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 23);
            this.label1.TabIndex = 11;
            this.label1.Text = "label1";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BackgroundImage = global::DordaVia.Properties.Resources.CarbonFibreLight;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnSearch);
            this.panelControl1.Controls.Add(this.txtCriteria);
            this.panelControl1.Controls.Add(this.cmbSearch);
            this.panelControl1.Controls.Add(this.cmbCriteria);
            this.panelControl1.Controls.Add(this.lblRange);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.dtEndDate);
            this.panelControl1.Controls.Add(this.dtCriteria);
            this.panelControl1.Controls.Add(this.chkCriteria);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new Point(0, 26);
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(1061, 65);
            this.panelControl1.TabIndex = 13;
            this.panelControl1.Text = "panelControl1";
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::DordaVia.Properties.Resources.Search32;
            this.btnSearch.Location = new Point(456, 9);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(97, 46);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // txtCriteria
            // 
            this.txtCriteria.Location = new Point(75, 35);
            this.txtCriteria.Name = "txtCriteria";
            this.txtCriteria.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtCriteria.Size = new Size(248, 20);
            this.txtCriteria.TabIndex = 0;
            this.txtCriteria.Visible = false;
            // 
            // cmbSearch
            // 
            this.cmbSearch.EditValue = "Outstanding";
            this.cmbSearch.Location = new Point(75, 9);
            this.cmbSearch.Name = "cmbSearch";
            this.cmbSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSearch.Properties.DropDownRows = 10;
            this.cmbSearch.Properties.Items.AddRange(new object[] {
																	  "Outstanding",
																	  "Aircraft",
																	  "Client",
																	  "Date of Purchase",
																	  "Date Range",
																	  "Invoice Number",
																	  "Payment Reference",
																	  "Transaction Reference",
																	  "Inactive"});
            this.cmbSearch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSearch.Size = new Size(248, 20);
            this.cmbSearch.TabIndex = 1;
            this.cmbSearch.SelectedIndexChanged += new EventHandler(this.cmbSearch_SelectedIndexChanged);
            // 
            // cmbCriteria
            // 
            this.cmbCriteria.Location = new Point(75, 35);
            this.cmbCriteria.Name = "cmbCriteria";
            this.cmbCriteria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCriteria.Properties.Sorted = true;
            this.cmbCriteria.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCriteria.Size = new Size(248, 20);
            this.cmbCriteria.TabIndex = 3;
            this.cmbCriteria.Visible = false;
            this.cmbCriteria.SelectedIndexChanged += new EventHandler(this.cmbCriteria_SelectedIndexChanged);
            this.cmbCriteria.QueryPopUp += new CancelEventHandler(this.cmbCriteria_QueryPopUp);
            // 
            // lblRange
            // 
            this.lblRange.Location = new Point(241, 38);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new Size(10, 13);
            this.lblRange.TabIndex = 20;
            this.lblRange.Text = "to";
            this.lblRange.Visible = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new Point(12, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(48, 13);
            this.labelControl5.TabIndex = 20;
            this.labelControl5.Text = "Search By";
            // 
            // dtEndDate
            // 
            this.dtEndDate.EditValue = null;
            this.dtEndDate.Location = new Point(258, 34);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Calendar)});
            this.dtEndDate.Size = new Size(160, 22);
            this.dtEndDate.TabIndex = 4;
            this.dtEndDate.Visible = false;
            // 
            // dtCriteria
            // 
            this.dtCriteria.EditValue = null;
            this.dtCriteria.Location = new Point(75, 34);
            this.dtCriteria.Name = "dtCriteria";
            this.dtCriteria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Calendar)});
            this.dtCriteria.Size = new Size(160, 22);
            this.dtCriteria.TabIndex = 4;
            this.dtCriteria.Visible = false;
            // 
            // chkCriteria
            // 
            this.chkCriteria.EditValue = true;
            this.chkCriteria.Location = new Point(336, 36);
            this.chkCriteria.Name = "chkCriteria";
            this.chkCriteria.Properties.Caption = "Exact Match";
            this.chkCriteria.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkCriteria.Size = new Size(114, 22);
            this.chkCriteria.TabIndex = 1;
            this.chkCriteria.Visible = false;
            // 
            // frmPaymentRecon
            // 
            this.AutoScaleBaseSize = new Size(5, 13);
            this.ClientSize = new Size(1061, 549);
            this.Controls.Add(this.grdPaymentRecons);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmPaymentRecon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Account Payment Recons";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.grdPaymentRecons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPaymentRecons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCriteria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCriteria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCriteria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCriteria.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #region Form Events

        /// <summary>
        /// Closing is wrapped so that any exception raised while the form closes is reported
        /// through ApplicationError instead of escaping the click handler.
        /// </summary>
        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                Close();
            }
            catch (Exception Ex) {
                cGeneralFunctions.ApplicationError(Ex);
            }
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Picking the &lt;Refresh&gt; entry that RefreshReferences places in the list reloads the
        /// list from the service; any other selection does nothing here.
        /// </summary>
        private void cmbCriteria_SelectedIndexChanged(object sender, System.EventArgs e) {
            if (cmbCriteria.SelectedText == "<Refresh>") {
                RefreshReferences();
            }
        }

        /// <summary>
        /// The list is filled lazily: when the drop-down opens with no items, for example in Client
        /// mode with no clients loaded, RefreshReferences fills it with transaction references.
        /// </summary>
        private void cmbCriteria_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e) {
            if (cmbCriteria.Properties.Items.Count == 0) {
                RefreshReferences();
            }

        }

        /// <summary>
        /// Clears cmbCriteria, puts back a single &lt;Refresh&gt; entry, then adds one transaction
        /// reference per row returned by the service. The Count check below always passes because
        /// the list has just been cleared.
        /// </summary>
        private void RefreshReferences() {
            // temporarily change the form cursor to wait-mode
            this.Cursor = Cursors.WaitCursor;

            //
            //  Reset the list of client references in the combo box
            //
            cmbCriteria.Properties.Items.Clear();
            if (cmbCriteria.Properties.Items.Count == 0) {
                cmbCriteria.Properties.Items.Add("<Refresh>");
            }
            cmbCriteria.SelectedText = "";

            // The service replies with an XML string; a reply containing ERROR: is handled below
            // before any parsing is attempted.
            string xml = ApexServices.WS.directPurchasesOpen(
                cGeneralFunctions.Subscription.Key,
                cGeneralFunctions.Subscription.Id);

            // A null reply skips parsing, leaving only <Refresh> in the list.
            if (xml != null) {
                // check for expired login first
                if (xml.IndexOf("ERROR:") != -1) {
                    // if session has disconnected - try to reconnect and try again
                    if (xml.IndexOf("Unable to find") != -1) {
                        // When the session cannot be found, the subscription logs on again and the
                        // request is repeated once; the repeated reply goes straight to parsing
                        // without a second error check.
                        ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id,
                            cGeneralFunctions.Subscription.Key.Token,
                            cGeneralFunctions.Subscription.Phrase,
                            false);

                        xml = ApexServices.WS.directPurchasesOpen(
                            cGeneralFunctions.Subscription.Key,
                            cGeneralFunctions.Subscription.Id);
                    }
                    else {
                        // if this is a time-out - we are leaving early
                        if (xml.IndexOf("timeout") != -1) {
                            // On a timeout the method returns early, leaving only <Refresh> in the
                            // list.
                            return;
                        }
                        // otherwise fail everything...
                        else {
                            // Any other error is raised to the caller; the handlers that call this
                            // method have no catch of their own.
                            throw new Exception("Error in frmPaymentRecod.RefreshReferences - " + xml);
                        }
                    }
                }

                // convert the feed into an xml document
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(xml);

                // populate the list from the XML document
                foreach (XmlNode xmlNode in xmlDoc.DocumentElement.SelectNodes("row")) {
                    // Every row element under the document root must carry a Transaction_Reference
                    // attribute, because its Value is read without a null check.
                    cmbCriteria.Properties.Items.Add(xmlNode.Attributes["Transaction_Reference"].Value);
                }
            }

            // reset the form cursor
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs in two passes: the switch validates the inputs the chosen mode needs, then the
        /// if-chain builds _recons for that mode. It is also called with null arguments after an
        /// edit, to rerun the search.
        /// </summary>
        private void btnSearch_Click(object sender, System.EventArgs e) {
            _recons = null;

            // Outstanding and Inactive have no case here because they need no input.
            switch (cmbSearch.SelectedItem.ToString()) {
                case "Client":
                    if (cmbCriteria.SelectedItem == null) {
                        MessageBox.Show(this, "You must have selected a client from the list.", "No Client", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    break;
                case "Aircraft":
                    if (cmbCriteria.SelectedItem == null) {
                        MessageBox.Show(this, "You must have selected an aircraft from the list.", "No Aircraft", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    break;
                case "Date of Purchase":
                    // DateTime.MinValue is the value these checks treat as no date chosen.
                    if (dtCriteria.DateTime == DateTime.MinValue) {
                        MessageBox.Show(this, "You must have selected a date for the search.", "No Date", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    break;
                // Only the start date is checked here; the end date and the order of the two dates
                // are checked later, in the Date Range branch.
                case "Date Range":
                    if (dtCriteria.DateTime == DateTime.MinValue) {
                        MessageBox.Show(this, "You must have selected a start date for the search.", "No Date", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    break;
                case "Invoice Number":
                    if (txtCriteria.Text.Trim() == "") {
                        MessageBox.Show(this, "You must have entered an invoice number for the search.", "No Invoice Number", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    break;
                case "Transaction Reference":
                    if (txtCriteria.Text.Trim() == "") {
                        MessageBox.Show(this, "You must have entered a transaction reference for the search.", "No Transaction Reference", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    break;
                case "Payment Reference":
                    if (txtCriteria.Text.Trim() == "") {
                        MessageBox.Show(this, "You must have entered a payment reference for the search.", "No Payment Reference", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    break;
            }

            // Direct Purchases for a client?
            if (cmbSearch.SelectedItem.ToString() == "Client") {
                // temporarily change the form cursor to wait-mode
                this.Cursor = Cursors.WaitCursor;

                // The client is looked up by the name shown in the list. If no client matches,
                // _recons stays null and the grid is bound to null, which clears it.
                cClient p = cGeneralFunctions.Clients[cmbCriteria.SelectedItem.ToString()];

                if (p != null) {
                    _recons = new cPaymentRecons("",
                        eReconSearchType.Client,
                        p.Id,
                        DateTime.MinValue,
                        false);
                }

                // reset the form cursor
                this.Cursor = Cursors.Default;
            }
            // Direct Purchases for an aircraft?
            else if (cmbSearch.SelectedItem.ToString() == "Aircraft") {
                // temporarily change the form cursor to wait-mode
                this.Cursor = Cursors.WaitCursor;

                // The lookup uses map registration, which is the value
                // cmbSearch_SelectedIndexChanged put into the list for Aircraft mode.
                cAircraft a = cGeneralFunctions.Subscription.Fleet[cmbCriteria.SelectedItem.ToString(), eAircraftLookup.mapRef];

                if (a != null) {
                    _recons = new cPaymentRecons("",
                        eReconSearchType.Aircraft,
                        a.AircraftId,
                        DateTime.MinValue,
                        false);
                }

                // reset the form cursor
                this.Cursor = Cursors.Default;
            }
            // Direct Purchases by purchase date?
            else if (cmbSearch.SelectedItem.ToString() == "Date of Purchase") {
                // temporarily change the form cursor to wait-mode
                this.Cursor = Cursors.WaitCursor;

                // Searches that use an id or a date pass false as the last argument; only the
                // three text searches pass the Exact Match state.
                _recons = new cPaymentRecons("",
                    eReconSearchType.PurchaseDate,
                    dtCriteria.DateTime,
                    DateTime.MinValue,
                    false);

                // reset the form cursor
                this.Cursor = Cursors.Default;
            }
            else if (cmbSearch.SelectedItem.ToString() == "Date Range") {
                // Equal start and end dates pass, because only a start date later than the end
                // date is rejected; for example, a start of 5 March and an end of 4 March shows
                // the Invalid Dates message.
                if (dtEndDate.DateTime == DateTime.MinValue) {
                    MessageBox.Show(this, "You must have selected an end date for the search.", "No Date", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (dtCriteria.DateTime > dtEndDate.DateTime) {
                    MessageBox.Show(this, "You must select a valid date range - start date must be prior to end date.", "Invalid Dates", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // temporarily change the form cursor to wait-mode
                this.Cursor = Cursors.WaitCursor;

                _recons = new cPaymentRecons("",
                    eReconSearchType.DateRange,
                    dtCriteria.DateTime,
                    dtEndDate.DateTime,
                    false);

                // reset the form cursor
                this.Cursor = Cursors.Default;
            }
            // Direct Purchases by invoice number?
            else if (cmbSearch.SelectedItem.ToString() == "Invoice Number") {
                // temporarily change the form cursor to wait-mode
                this.Cursor = Cursors.WaitCursor;

                // Uses the trimmed text together with chkCriteria.Checked, so an exact or partial
                // match is chosen by the visible Exact Match box.
                _recons = new cPaymentRecons("",
                    eReconSearchType.InvoiceNumber,
                    txtCriteria.Text.Trim(),
                    DateTime.MinValue,
                    chkCriteria.Checked);

                // reset the form cursor
                this.Cursor = Cursors.Default;
            }
            // Direct Purchases for a transaction reference?
            else if (cmbSearch.SelectedItem.ToString() == "Transaction Reference") {
                // temporarily change the form cursor to wait-mode
                this.Cursor = Cursors.WaitCursor;

                _recons = new cPaymentRecons("",
                    eReconSearchType.TransactionReference,
                    txtCriteria.Text.Trim(),
                    DateTime.MinValue,
                    chkCriteria.Checked);

                // reset the form cursor
                this.Cursor = Cursors.Default;
            }
            // Direct Purchases for a payment reference?
            else if (cmbSearch.SelectedItem.ToString() == "Payment Reference") {
                // temporarily change the form cursor to wait-mode
                this.Cursor = Cursors.WaitCursor;

                _recons = new cPaymentRecons("",
                    eReconSearchType.PaymentReference,
                    txtCriteria.Text.Trim(),
                    DateTime.MinValue,
                    chkCriteria.Checked);

                // reset the form cursor
                this.Cursor = Cursors.Default;
            }
            // Outstanding Direct Purchases?
            else if (cmbSearch.SelectedItem.ToString() == "Outstanding") {
                // temporarily change the form cursor to wait-mode
                this.Cursor = Cursors.WaitCursor;

                // txtCriteria and chkCriteria are hidden in this mode but are never cleared, so
                // any text left over from an earlier text search is passed along.
                _recons = new cPaymentRecons("",
                    eReconSearchType.OutstandingRecons,
                    txtCriteria.Text.Trim(),
                    DateTime.MinValue,
                    chkCriteria.Checked);

                // reset the form cursor
                this.Cursor = Cursors.Default;
            }
            // Inactive Direct Purchases?
            else if (cmbSearch.SelectedItem.ToString() == "Inactive") {
                // temporarily change the form cursor to wait-mode
                this.Cursor = Cursors.WaitCursor;

                _recons = new cPaymentRecons("",
                    eReconSearchType.InactiveRecons,
                    txtCriteria.Text.Trim(),
                    DateTime.MinValue,
                    chkCriteria.Checked);

                // reset the form cursor
                this.Cursor = Cursors.Default;
            }

            // A mode that matches none of the branches leaves _recons null, so the grid is
            // cleared.
            grdPaymentRecons.DataSource = _recons;
            grdPaymentRecons.RefreshDataSource();
        }

        /// <summary>
        /// Hides every criteria control and clears the list selection, then shows only what the new
        /// mode needs. The grid is not rebound here, so rows from the last search stay visible
        /// until the next search.
        /// </summary>
        private void cmbSearch_SelectedIndexChanged(object sender, EventArgs e) {
            cmbCriteria.Visible = false;
            // Clearing the selection stops a client name from being carried over into an Aircraft
            // search, or the reverse.
            cmbCriteria.SelectedItem = null;
            txtCriteria.Visible = false;
            dtCriteria.Visible = false;
            dtEndDate.Visible = false;
            lblRange.Visible = false;
            chkCriteria.Visible = false;

            _recons = new cPaymentRecons();

            switch (cmbSearch.SelectedItem.ToString()) {
                case "Client":
                    // temporarily change the form cursor to wait-mode
                    this.Cursor = Cursors.WaitCursor;

                    cmbCriteria.Visible = true;
                    cmbCriteria.Properties.Items.Clear();
                    // Client names are listed because btnSearch_Click looks the client up again by
                    // name.
                    foreach (cClient c in cGeneralFunctions.Clients) {
                        cmbCriteria.Properties.Items.Add(c.Name);
                    }

                    // reset the form cursor
                    this.Cursor = Cursors.Default;
                    break;
                case "Aircraft":
                    // temporarily change the form cursor to wait-mode
                    this.Cursor = Cursors.WaitCursor;

                    cmbCriteria.Visible = true;
                    cmbCriteria.Properties.Items.Clear();
                    foreach (cAircraft a in cGeneralFunctions.Subscription.Fleet) {
                        cmbCriteria.Properties.Items.Add(a.MapRegistration);
                    }

                    // reset the form cursor
                    this.Cursor = Cursors.Default;
                    break;
                case "Date of Purchase":
                    // temporarily change the form cursor to wait-mode
                    this.Cursor = Cursors.WaitCursor;

                    dtCriteria.Visible = true;
                    // An existing date is kept; today is used only when no date has been chosen
                    // yet.
                    if (dtCriteria.DateTime == DateTime.MinValue) {
                        dtCriteria.DateTime = DateTime.Today;
                    }
                    // reset the form cursor
                    this.Cursor = Cursors.Default;
                    break;
                case "Date Range":
                    // temporarily change the form cursor to wait-mode
                    this.Cursor = Cursors.WaitCursor;

                    dtCriteria.Visible = true;
                    dtEndDate.Visible = true;
                    lblRange.Visible = true;
                    // Defaults the range to yesterday through today; for example, on 10 June the
                    // range becomes 9 June to 10 June. A start date already set by Date of
                    // Purchase is kept, which gives a one-day range ending today.
                    if (dtCriteria.DateTime == DateTime.MinValue) {
                        dtCriteria.DateTime = DateTime.Today.AddDays(-1);
                    }
                    if (dtEndDate.DateTime == DateTime.MinValue) {
                        dtEndDate.DateTime = DateTime.Today;
                    }
                    // reset the form cursor
                    this.Cursor = Cursors.Default;
                    break;
                // The three text modes share txtCriteria, which converts entries to upper case, so
                // the text entered stays when switching between them.
                case "Invoice Number":
                case "Payment Reference":
                case "Transaction Reference":
                    // temporarily change the form cursor to wait-mode
                    this.Cursor = Cursors.WaitCursor;

                    txtCriteria.Visible = true;
                    chkCriteria.Visible = true;

                    // reset the form cursor
                    this.Cursor = Cursors.Default;
                    break;

            }
        }


        /// <summary>
        /// Hit-testing the mouse position limits the editor to double-clicks on a row;
        /// double-clicks on headers or empty space do nothing.
        /// </summary>
        private void gvPaymentRecons_DoubleClick(object sender, EventArgs e) {
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
            Point pt = new Point(ea.X, ea.Y);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gvPaymentRecons.CalcHitInfo(pt);

            if(info.InRow) {
                // temporarily change the form cursor to wait-mode
                this.Cursor = Cursors.WaitCursor;

                // set the focus to the row double-clicked
                gvPaymentRecons.FocusedRowHandle = info.RowHandle;

                // get the payment recond reference
                cPaymentRecon r = gvPaymentRecons.GetRow(gvPaymentRecons.FocusedRowHandle) as cPaymentRecon;

                // launch the edit form
                frmPaymentReconItem f = new frmPaymentReconItem();
                f.PaymentRecon = r;

                this.Cursor = Cursors.Default;
                // The cursor is reset before the modal dialog opens, and the dialog is disposed
                // explicitly because ShowDialog does not dispose the form when it closes.
                DialogResult result = f.ShowDialog(this);
                f.Dispose();

                // reload the payment recons if a change has been made
                if (result == DialogResult.Yes) {
                    // The rerun reads the current state of the criteria controls, so if the search
                    // mode has been changed since the last search, the new mode is used.
                    btnSearch_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Same flow as a double-click, but it relies on the focused row, which the grid sets to
        /// the row whose button was pressed.
        /// </summary>
        private void repBtnEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            // temporarily change the form cursor to wait-mode
            this.Cursor = Cursors.WaitCursor;

            // get the current payment record
            cPaymentRecon r = gvPaymentRecons.GetRow(gvPaymentRecons.FocusedRowHandle) as cPaymentRecon;

            // launch the edit form
            frmPaymentReconItem f = new frmPaymentReconItem();
            f.PaymentRecon = r;

            this.Cursor = Cursors.Default;
            DialogResult result = f.ShowDialog(this);
            f.Dispose();

            // reload the payment recons if a change has been made
            if (result == DialogResult.Yes) {
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Called for each row as it is painted. The direct cast throws if a row is not a
        /// cPaymentRecon, and the catch reports that through ApplicationError without stopping the
        /// painting.
        /// </summary>
        private void gvPaymentRecons_RowStyle(object sender, RowStyleEventArgs e) {
            try {
                GridView view = sender as GridView;
                cPaymentRecon r = (cPaymentRecon)view.GetRow(e.RowHandle);
                if (r != null) {
                    // Rows with DeleteRequested set are drawn in dark red italics; all other rows
                    // keep the view's normal appearance.
                    if (r.DeleteRequested == true) {
                        e.Appearance.ForeColor = Color.DarkRed;
                        e.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Italic);
                    }
                }
            }
            catch (Exception ex) {
                cGeneralFunctions.ApplicationError(ex);
            }
        }
        #endregion


    }
}
