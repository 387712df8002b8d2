/*
 * Shows aircraft in a DevExpress grid bound to a cAircraftWatches collection, where the user ticks
 * a Watch check box per row and saves the choices. The constructor builds and binds the
 * collection, Load sets whether the Client column shows, and the Aircraft setter moves focus to a
 * matching row. Select All and Unselect All write the Watch cell through the grid view. Save calls
 * Persist on the same collection and rebinds it. Close asks HasChanges before leaving, and the
 * shared _watches field may be null, so both of those handlers test it first.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;

namespace DordaVia
{
	public class frmAircraftWatch : System.Windows.Forms.Form
	{
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.ComponentModel.IContainer components;
        private BarButtonItem btnSave;
        private GridControl grdAircraftWatch;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAircraftWatch;
        private GridColumn gcRegistration;
        private GridColumn gcCallsign;
        private GridColumn gcClient;
        /// <summary>
        /// Never shown to the user for any purpose in this code; btnSave_ItemClick only moves focus
        /// onto it, taking focus away from the grid before saving.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private GridColumn gcActions;
        private RepositoryItemMemoExEdit repMemo;
        /// <summary>
        /// Check box editor used by gcActions, so each Watch cell is shown and edited as a tick box
        /// bound to the Watch field.
        /// </summary>
        private RepositoryItemCheckEdit repChkWatch;
        private GridColumn gcLastNotification;
        private BarButtonItem btnSelectAll;
        private BarButtonItem btnUnselectAll;
        /// <summary>
        /// Grid data source and holder of pending Watch edits. It stays null when its construction
        /// throws in the constructor.
        /// </summary>
        private cAircraftWatches _watches;

        /// <summary>
        /// Write-only. Focuses the row whose Registration text equals the given aircraft's. If
        /// nothing matches, the first row is focused instead. A null value leaves the focus
        /// unchanged.
        /// </summary>
        public cAircraft Aircraft
        {
            set
            {
                if (value != null) // only set focus if we have an object to set the focus against
                {
                    // Declared outside the loop so its value survives it: a match leaves i at that
                    // row, no match leaves it at RowCount. For example, with 3 rows and no match,
                    // i ends at 3 and the else branch runs.
                    int i;

                    // See if we can find the aircraft in the list
                    for (i = 0; i < gvAircraftWatch.RowCount; i++)
                    {
                        // The loop index is used directly as a row handle, so the match follows
                        // the grid's current sorted and filtered order.
                        if (gvAircraftWatch.GetRowCellValue(i, gcRegistration).ToString() == value.Registration)
                        {
                            // found a match, so we'll stop looking
                            break;
                        }
                    }

                    // The test i < RowCount is what separates a break from a loop that ran to the
                    // end.
                    if ((i < gvAircraftWatch.RowCount) && (i > -1))  // found a match
                    {
                        // The loop index is used directly as the row handle, so the same number
                        // selects the matched row.
                        gvAircraftWatch.FocusedRowHandle = i;
                    }
                    else // no match in the list, select the first one by default.
                    {
                        // Handle 0 is the first row in the current order, which starts out sorted
                        // by Registration ascending from the SortInfo set in InitializeComponent.
                        gvAircraftWatch.FocusedRowHandle = 0;
                    }
                }
            }
        }

		/// <summary>
		/// The Save button is disabled in demo mode. If building the watch list fails, the error is
		/// reported and the grid is left unbound, so later handlers must allow for a null _watches.
		/// </summary>
		public frmAircraftWatch()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            //
            // Handle the language translation of the form
            //

            InitializeLanguage();
            this.AutoScaleMode = AutoScaleMode.Dpi;
            btnSave.Enabled = !cGeneralFunctions.DemoMode;

            // The wait cursor covers the time spent building the collection, and the finally block
            // restores it whether or not that succeeds.
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // The data source is assigned here in the constructor, so it is already in place
                // when Load runs and when a caller sets Aircraft.
                _watches = new cAircraftWatches();
                grdAircraftWatch.DataSource = _watches;

            }
            catch (System.Exception ex)
            {
                // Reporting the error lets the form still open, with an empty grid and _watches
                // left null.
                cGeneralFunctions.ApplicationError(ex);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }



            
		}

        void InitializeLanguage()
        {

        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            if (disposing)
            {
                // components holds barManager1, which InitializeComponent created with this
                // container, so disposing it also disposes the bar manager.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAircraftWatch));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnUnselectAll = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.label1 = new System.Windows.Forms.Label();
            this.grdAircraftWatch = new DevExpress.XtraGrid.GridControl();
            this.gvAircraftWatch = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcActions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repChkWatch = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcRegistration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCallsign = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLastNotification = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repMemo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAircraftWatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAircraftWatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkWatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemo)).BeginInit();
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
            this.btnSave,
            this.btnSelectAll,
            this.btnUnselectAll});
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
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSelectAll, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUnselectAll)});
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
            // btnSelectAll
            // 
            this.btnSelectAll.Caption = "Select All";
            this.btnSelectAll.Glyph = global::DordaVia.Properties.Resources.Select16;
            this.btnSelectAll.Id = 20;
            this.btnSelectAll.LargeGlyph = global::DordaVia.Properties.Resources.Select32;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSelectAll_ItemClick);
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Caption = "Unselect All";
            this.btnUnselectAll.Glyph = global::DordaVia.Properties.Resources.Unselect16;
            this.btnUnselectAll.Id = 21;
            this.btnUnselectAll.LargeGlyph = global::DordaVia.Properties.Resources.Unselect32;
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnUnselectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUnselectAll_ItemClick);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(280, 208);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 11;
            this.label1.Text = "label1";
            // 
            // grdAircraftWatch
            // 
            this.grdAircraftWatch.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdAircraftWatch.EmbeddedNavigator
            // 
            this.grdAircraftWatch.EmbeddedNavigator.Name = "";
            this.grdAircraftWatch.Location = new System.Drawing.Point(0, 26);
            this.grdAircraftWatch.MainView = this.gvAircraftWatch;
            this.grdAircraftWatch.Name = "grdAircraftWatch";
            this.grdAircraftWatch.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repMemo,
            this.repChkWatch});
            this.grdAircraftWatch.Size = new System.Drawing.Size(807, 379);
            this.grdAircraftWatch.TabIndex = 10;
            this.grdAircraftWatch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAircraftWatch});
            // 
            // gvAircraftWatch
            // 
            this.gvAircraftWatch.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvAircraftWatch.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvAircraftWatch.Appearance.Empty.Options.UseBackColor = true;
            this.gvAircraftWatch.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvAircraftWatch.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvAircraftWatch.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraftWatch.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvAircraftWatch.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvAircraftWatch.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvAircraftWatch.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraftWatch.Appearance.OddRow.Options.UseBackColor = true;
            this.gvAircraftWatch.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvAircraftWatch.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvAircraftWatch.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraftWatch.Appearance.Row.Options.UseBackColor = true;
            this.gvAircraftWatch.Appearance.RowSeparator.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvAircraftWatch.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
            this.gvAircraftWatch.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraftWatch.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvAircraftWatch.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvAircraftWatch.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvAircraftWatch.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvAircraftWatch.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvAircraftWatch.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraftWatch.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvAircraftWatch.Appearance.TopNewRow.Options.UseFont = true;
            this.gvAircraftWatch.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvAircraftWatch.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcActions,
            this.gcRegistration,
            this.gcCallsign,
            this.gcClient,
            this.gcLastNotification});
            this.gvAircraftWatch.GridControl = this.grdAircraftWatch;
            this.gvAircraftWatch.Name = "gvAircraftWatch";
            this.gvAircraftWatch.NewItemRowText = "Click here to add a new Aircraft Record";
            this.gvAircraftWatch.OptionsView.ShowAutoFilterRow = true;
            this.gvAircraftWatch.OptionsView.ShowGroupPanel = false;
            this.gvAircraftWatch.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gvAircraftWatch.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcRegistration, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gcActions
            // 
            this.gcActions.AppearanceHeader.Options.UseTextOptions = true;
            this.gcActions.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcActions.Caption = "Watch";
            this.gcActions.ColumnEdit = this.repChkWatch;
            this.gcActions.FieldName = "Watch";
            this.gcActions.Name = "gcActions";
            this.gcActions.OptionsColumn.FixedWidth = true;
            this.gcActions.Visible = true;
            this.gcActions.VisibleIndex = 0;
            this.gcActions.Width = 60;
            // 
            // repChkWatch
            // 
            this.repChkWatch.AutoHeight = false;
            this.repChkWatch.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.repChkWatch.Name = "repChkWatch";
            // 
            // gcRegistration
            // 
            this.gcRegistration.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcRegistration.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcRegistration.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcRegistration.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcRegistration.AppearanceCell.Options.UseBackColor = true;
            this.gcRegistration.AppearanceCell.Options.UseFont = true;
            this.gcRegistration.Caption = "Registration";
            this.gcRegistration.FieldName = "Registration";
            this.gcRegistration.Name = "gcRegistration";
            this.gcRegistration.OptionsColumn.AllowEdit = false;
            this.gcRegistration.OptionsColumn.AllowFocus = false;
            this.gcRegistration.OptionsColumn.FixedWidth = true;
            this.gcRegistration.OptionsColumn.ReadOnly = true;
            this.gcRegistration.Visible = true;
            this.gcRegistration.VisibleIndex = 1;
            this.gcRegistration.Width = 100;
            // 
            // gcCallsign
            // 
            this.gcCallsign.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcCallsign.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcCallsign.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcCallsign.AppearanceCell.Options.UseBackColor = true;
            this.gcCallsign.Caption = "Call Sign";
            this.gcCallsign.FieldName = "CallSign";
            this.gcCallsign.Name = "gcCallsign";
            this.gcCallsign.OptionsColumn.AllowEdit = false;
            this.gcCallsign.OptionsColumn.AllowFocus = false;
            this.gcCallsign.OptionsColumn.FixedWidth = true;
            this.gcCallsign.OptionsColumn.ReadOnly = true;
            this.gcCallsign.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gcCallsign.Visible = true;
            this.gcCallsign.VisibleIndex = 2;
            this.gcCallsign.Width = 100;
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
            this.gcClient.VisibleIndex = 3;
            this.gcClient.Width = 383;
            // 
            // gcLastNotification
            // 
            this.gcLastNotification.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcLastNotification.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcLastNotification.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcLastNotification.AppearanceCell.Options.UseBackColor = true;
            this.gcLastNotification.Caption = "Last Notification";
            this.gcLastNotification.FieldName = "LastNotificationStr";
            this.gcLastNotification.Name = "gcLastNotification";
            this.gcLastNotification.OptionsColumn.AllowEdit = false;
            this.gcLastNotification.OptionsColumn.ReadOnly = true;
            this.gcLastNotification.Visible = true;
            this.gcLastNotification.VisibleIndex = 4;
            this.gcLastNotification.Width = 200;
            // 
            // repMemo
            // 
            this.repMemo.AutoHeight = false;
            this.repMemo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.repMemo.MaxLength = 255;
            this.repMemo.Name = "repMemo";
            this.repMemo.PopupFormWidth = 200;
            this.repMemo.ShowIcon = false;
            // 
            // frmAircraftWatch
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackgroundImage = global::DordaVia.Properties.Resources.CarbonFibreLight;
            this.ClientSize = new System.Drawing.Size(807, 405);
            this.Controls.Add(this.grdAircraftWatch);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAircraftWatch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "201472434";
            this.Text = "Aircraft Watch List";
            this.Load += new System.EventHandler(this.frmAircraftWatch_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAircraftWatch_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAircraftWatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAircraftWatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkWatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemo)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// The Client column is shown only for an IndigoTrack subscription. Any error here is
        /// reported rather than stopping the form from opening.
        /// </summary>
        private void frmAircraftWatch_Load(object sender, EventArgs e)
        {
            
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // Runs in Load rather than the constructor, after the grid is already bound. The
                // visibility comes straight from the IsDordaVia flag.
                gcClient.Visible = cGeneralFunctions.Subscription.IsDordaVia;
            }
            catch (System.Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

        }

        /// <summary>
        /// Closes at once when there are no pending changes. Otherwise the user is asked first, and
        /// No is the default button, so pressing Enter keeps the form open.
        /// </summary>
        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The try block covers HasChanges and the message box as well as Close, so an
            // exception from any of them is reported instead of ending the handler silently.
            try
            {
                // Are there unsaved changes?
                if (_watches != null && _watches.HasChanges())
                {
                    // There might be unsaved changes.  Ask the user if this really the way they want to go.
                    if (DialogResult.No == MessageBox.Show(this, cGeneralFunctions.ResourceString("There are unsaved changes to these records - are you sure you want to close and lose these changes?"), cGeneralFunctions.ResourceString("Unsaved Changes"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                        return; // No - the user naver wants this to close.  Get out of here.
                }

                // Reached when _watches is null, when there are no changes, or when the user
                // answered Yes.
                this.Close();
            }
            catch (System.Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Saves all watch choices through Persist and then rebinds the grid so it shows the
        /// persisted state. The success message is reached only if Persist returns without
        /// throwing.
        /// </summary>
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // It's a workaround to focus the LookUpEdit column, otherwise the New Row can not be save.
                label1.Focus();

                // _watches stays null if creating it failed in the constructor. In that case there
                // is nothing to save.
                if (_watches == null)
                return;
            
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // If Persist throws, the rebind and the success message are both skipped, and the
                // grid keeps showing the edits the user made.
                _watches.Persist();
                grdAircraftWatch.DataSource = _watches;
                this.Cursor = System.Windows.Forms.Cursors.Default;

                MessageBox.Show(this, cGeneralFunctions.ResourceString("Your changes have been saved to the IndigoTrack Dataserver."), cGeneralFunctions.ResourceString("Save Successful"), MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (System.Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
            finally
            {
                // Restores the cursor even when Persist throws, because the reset inside the try
                // block is skipped on an exception.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Ticks every row when no filter is active. When a filter is active, only rows the view
        /// reports as Visible are ticked, so rows hidden by the filter keep their current Watch
        /// value.
        /// </summary>
        private void btnSelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each pass uses i as a row handle from 0 up to RowCount - 1, writing Watch = true
            // through the view into the bound objects.
            for (int i = 0; i < this.gvAircraftWatch.RowCount; i++)
            {
                // An empty filter display text is taken to mean no active filter. The check is
                // repeated on every pass, but it gives the same answer each time.
                if (gvAircraftWatch.GetFilterDisplayText(gvAircraftWatch.ActiveFilter) != "")
                {
                    // Only the Visible state counts. Any other state the view returns for the row
                    // leaves its Watch value as it was.
                    if ((gvAircraftWatch.IsRowVisible(i) == DevExpress.XtraGrid.Views.Grid.RowVisibleState.Visible))
                        gvAircraftWatch.SetRowCellValue(i, gcActions, true);
                }
                else
                {
                    // Without a filter, every row handle below RowCount is ticked with no
                    // visibility test.
                    gvAircraftWatch.SetRowCellValue(i, gcActions, true);
                }
            }
        }

        /// <summary>
        /// Mirrors Select All: with a filter active, only visible rows are unticked and hidden rows
        /// are left as they were.
        /// </summary>
        private void btnUnselectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same loop as Select All, writing false instead of true into the Watch field bound to
            // gcActions.
            for (int i =0; i < this.gvAircraftWatch.RowCount; i++)
            {
                if (gvAircraftWatch.GetFilterDisplayText(gvAircraftWatch.ActiveFilter) != "")
                {
                    if ((gvAircraftWatch.IsRowVisible(i) == DevExpress.XtraGrid.Views.Grid.RowVisibleState.Visible))
                        gvAircraftWatch.SetRowCellValue(i, gcActions, false);
                }
                else
                {
                    // Without a filter, every row handle below RowCount is unticked.
                    gvAircraftWatch.SetRowCellValue(i, gcActions, false);
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so F1 reaches the form even while the grid has focus. The form's Tag
        /// supplies the help article id appended to the URL.
        /// </summary>
        private void frmAircraftWatch_KeyDown(object sender, KeyEventArgs e)
        {
            // if the F1 key is pressed, we want to load Help
            if ((e.KeyCode == Keys.F1) && (this.Tag != null))
            {

                // Process.Start with a URL string opens it with the system's default handler. The
                // Tag set in InitializeComponent is converted to text and appended as the last
                // path segment.
                System.Diagnostics.Process.Start("http://helpdesk.example/hc/en-us/articles/" + this.Tag.ToString());

            }
        }
	}
}
