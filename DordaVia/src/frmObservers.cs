/*
 * Lists the external observers who have access for the current subscription's client in a
 * read-only grid, and lets the user revoke an observer's access or add a new one. On Load a
 * cExternalObservers collection is built for the client id and bound to the grid. After a revoke
 * or an add, _observers is replaced by a fresh load and rebound, so the field and the grid's data
 * source point at the same collection after each successful reload. Exceptions in the handlers are
 * passed to cGeneralFunctions.ApplicationError instead of escaping. F1 opens a help article chosen
 * by the form's Tag.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.Data.Filtering;

namespace DordaVia
{
    /// <summary>
    /// Summary description for frmObservers.
    /// </summary>
    public class frmObservers : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owns bar2, which is docked at the top as the main menu and holds the Close, Save and Add
        /// items; it is created with the components container, so Dispose releases it.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl grdObservers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvObservers;
        private DevExpress.XtraGrid.Columns.GridColumn gcRegistration;
        private DevExpress.XtraGrid.Columns.GridColumn gcAircraftType;
        private DevExpress.XtraGrid.Columns.GridColumn gcObserver;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrganization;
        /// <summary>
        /// Has no FieldName, so this column is unbound and only hosts the revoke button editor in
        /// each row.
        /// </summary>
        private GridColumn gcAction;
        /// <summary>
        /// The button editor shown in the action column; its ButtonClick is wired to
        /// repBtnRevoke_ButtonClick, so a click acts on whichever row is focused.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnRevoke;
        private BarButtonItem btnSave;
        /// <summary>
        /// The collection currently bound to grdObservers; it is null until Load succeeds and is
        /// replaced, not changed in place, on every reload.
        /// </summary>
        private cExternalObservers _observers;
        private BarButtonItem btnAdd;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Builds the designer controls first, then replaces their captions with localized strings.
        /// </summary>
        public frmObservers()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Internationalize your form.
            InitializeLanguage();

            // This is set after InitializeComponent, so the DPI scaling mode overrides the one
            // implied by the designer's AutoScaleBaseSize.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        }

        /// <summary>
        /// Overwrites the designer's literal captions with resource strings; any caption not set
        /// here keeps its designer text.
        /// </summary>
        private void InitializeLanguage()
        {
            // This function sets language-specific captions.
            gcRegistration.Caption = cGeneralFunctions.ResourceString("Registration");
            gcAircraftType.Caption = cGeneralFunctions.ResourceString("Aircraft Type");
            btnClose.Caption = cGeneralFunctions.ResourceString("Close");
            this.Text = cGeneralFunctions.ResourceString("Aircraft Association");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the managed container is disposed here, and only on an explicit Dispose, not
            // from the finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmObservers));
            this.grdObservers = new DevExpress.XtraGrid.GridControl();
            this.gvObservers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcRegistration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAircraftType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrganization = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcObserver = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repBtnRevoke = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdObservers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvObservers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnRevoke)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // grdObservers
            // 
            this.grdObservers.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdObservers.EmbeddedNavigator
            // 
            this.grdObservers.EmbeddedNavigator.Name = "";
            this.grdObservers.Location = new System.Drawing.Point(0, 26);
            this.grdObservers.MainView = this.gvObservers;
            this.grdObservers.Name = "grdObservers";
            this.grdObservers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repBtnRevoke});
            this.grdObservers.Size = new System.Drawing.Size(722, 279);
            this.grdObservers.TabIndex = 10;
            this.grdObservers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvObservers});
            // 
            // gvObservers
            // 
            this.gvObservers.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvObservers.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvObservers.Appearance.Empty.Options.UseBackColor = true;
            this.gvObservers.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvObservers.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvObservers.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvObservers.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvObservers.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvObservers.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvObservers.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvObservers.Appearance.OddRow.Options.UseBackColor = true;
            this.gvObservers.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvObservers.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvObservers.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvObservers.Appearance.Row.Options.UseBackColor = true;
            this.gvObservers.Appearance.RowSeparator.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvObservers.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
            this.gvObservers.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvObservers.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvObservers.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvObservers.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvObservers.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvObservers.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvObservers.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvObservers.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvObservers.Appearance.TopNewRow.Options.UseFont = true;
            this.gvObservers.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvObservers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcRegistration,
            this.gcAircraftType,
            this.gcOrganization,
            this.gcObserver,
            this.gcAction});
            this.gvObservers.GridControl = this.grdObservers;
            this.gvObservers.Name = "gvObservers";
            this.gvObservers.NewItemRowText = "Click here to grant additional access";
            this.gvObservers.OptionsView.ShowGroupPanel = false;
            this.gvObservers.OptionsView.ShowIndicator = false;
            this.gvObservers.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gvObservers.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcRegistration, DevExpress.Data.ColumnSortOrder.Ascending)});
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
            this.gcRegistration.OptionsColumn.AllowMove = false;
            this.gcRegistration.OptionsColumn.ReadOnly = true;
            this.gcRegistration.OptionsFilter.AllowAutoFilter = false;
            this.gcRegistration.OptionsFilter.AllowFilter = false;
            this.gcRegistration.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gcRegistration.Visible = true;
            this.gcRegistration.VisibleIndex = 0;
            this.gcRegistration.Width = 82;
            // 
            // gcAircraftType
            // 
            this.gcAircraftType.Caption = "Aircraft Type";
            this.gcAircraftType.DisplayFormat.FormatString = "d";
            this.gcAircraftType.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcAircraftType.FieldName = "AircraftType";
            this.gcAircraftType.Name = "gcAircraftType";
            this.gcAircraftType.OptionsColumn.AllowEdit = false;
            this.gcAircraftType.OptionsColumn.AllowFocus = false;
            this.gcAircraftType.OptionsColumn.AllowMove = false;
            this.gcAircraftType.OptionsColumn.ReadOnly = true;
            this.gcAircraftType.OptionsFilter.AllowAutoFilter = false;
            this.gcAircraftType.OptionsFilter.AllowFilter = false;
            this.gcAircraftType.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gcAircraftType.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.gcAircraftType.Visible = true;
            this.gcAircraftType.VisibleIndex = 1;
            this.gcAircraftType.Width = 190;
            // 
            // gcOrganization
            // 
            this.gcOrganization.Caption = "Organization";
            this.gcOrganization.FieldName = "Organization";
            this.gcOrganization.Name = "gcOrganization";
            this.gcOrganization.OptionsColumn.AllowEdit = false;
            this.gcOrganization.OptionsColumn.AllowFocus = false;
            this.gcOrganization.OptionsColumn.ReadOnly = true;
            this.gcOrganization.Visible = true;
            this.gcOrganization.VisibleIndex = 2;
            this.gcOrganization.Width = 186;
            // 
            // gcObserver
            // 
            this.gcObserver.Caption = "Observer";
            this.gcObserver.FieldName = "Observer";
            this.gcObserver.Name = "gcObserver";
            this.gcObserver.OptionsColumn.AllowEdit = false;
            this.gcObserver.OptionsColumn.AllowFocus = false;
            this.gcObserver.OptionsColumn.ReadOnly = true;
            this.gcObserver.Visible = true;
            this.gcObserver.VisibleIndex = 3;
            this.gcObserver.Width = 175;
            // 
            // gcAction
            // 
            this.gcAction.ColumnEdit = this.repBtnRevoke;
            this.gcAction.Name = "gcAction";
            this.gcAction.OptionsColumn.FixedWidth = true;
            this.gcAction.Visible = true;
            this.gcAction.VisibleIndex = 4;
            this.gcAction.Width = 85;
            // 
            // repBtnRevoke
            // 
            this.repBtnRevoke.AutoHeight = false;
            this.repBtnRevoke.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Revoke Access", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.repBtnRevoke.Name = "repBtnRevoke";
            this.repBtnRevoke.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnRevoke_ButtonClick);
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
            this.btnAdd});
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
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdd)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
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
            this.btnSave.Id = 19;
            this.btnSave.Name = "btnSave";
            this.btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "Add Observer";
            this.btnAdd.Glyph = ((System.Drawing.Image)(resources.GetObject("btnAdd.Glyph")));
            this.btnAdd.Id = 20;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(304, 232);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 11;
            this.label1.Text = "label1";
            // 
            // frmObservers
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(722, 305);
            this.Controls.Add(this.grdObservers);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "frmObservers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "201472914";
            this.Text = "External Observers";
            this.Load += new System.EventHandler(this.frmObservers_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmObservers_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdObservers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvObservers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnRevoke)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Runs on the Load event rather than in the constructor, so creating the form does not
        /// touch the data store.
        /// </summary>
        private void frmObservers_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The observers are loaded for the current subscription's client only. A failure
                // here is reported, and the grid stays unbound.
                _observers = new cExternalObservers(cGeneralFunctions.Subscription.ClientId);
                grdObservers.DataSource = _observers;
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Any exception raised while the form closes is reported rather than propagated.
        /// </summary>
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
        /// Asks for confirmation, deletes the focused observer, then reloads the list; the cursor
        /// is restored on every path.
        /// </summary>
        private void repBtnRevoke_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, so the click is ignored without
                // a prompt.
                if(gvObservers.FocusedRowHandle >= 0)
                {
                    // The default button is No, so pressing Enter on the prompt leaves access
                    // unchanged.
                    if (MessageBox.Show(this, cGeneralFunctions.ResourceString("Are you sure you want to remove access for this observer?"),
                        cGeneralFunctions.ResourceString("Remove Observer Access"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // The cursor is reset in the finally block, so it goes back to normal even
                        // when the delete or the reload throws.
                        this.Cursor = Cursors.WaitCursor;

                        // The focused row handle is checked as non-negative above, so this points
                        // at a data row and not at the new-item row or a group row.
                        cExternalObserver alien = gvObservers.GetRow(gvObservers.FocusedRowHandle) as cExternalObserver;
                        // The single focused object is marked deleted and persisted on its own;
                        // the collection itself is not persisted here.
                        alien.State = eState.Deleted;
                        alien.Persist();
                        // Reloads the whole list from the data source rather than removing the row
                        // locally, so the grid shows only what remains after the delete has been
                        // written.
                        _observers = new cExternalObservers(cGeneralFunctions.Subscription.ClientId);
                        // The data source is cleared first so the grid drops its bindings to the
                        // old collection before binding the new one.
                        grdObservers.DataSource = null;
                        grdObservers.DataSource = _observers;
                    }
                }
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Opens the add dialog modally, persists the collection on OK, then reloads and rebinds
        /// the grid from the store.
        /// </summary>
        private void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The wait cursor is set only while the dialog object is built.
                frmAddObserver theObserver = new frmAddObserver();
                // The default cursor comes back before the modal dialog opens, so the wait cursor
                // does not stay up while the user fills it in.
                this.Cursor = Cursors.Default;
                // Passing this as owner keeps the dialog modal over this form.
                if (theObserver.ShowDialog(this) == DialogResult.OK)
                {
                    // Only an OK result writes the collection; on cancel nothing is persisted
                    // before the reload.
                    _observers.Persist();
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is released
                // explicitly here.
                theObserver.Dispose();
                // The list is reloaded whether the dialog returned OK or was cancelled, so the
                // grid always ends up showing the stored state.
                this.Cursor = Cursors.WaitCursor;
                _observers = new cExternalObservers(cGeneralFunctions.Subscription.ClientId);
                // As in the revoke path, the old binding is dropped before the new collection is
                // bound.
                grdObservers.DataSource = null;
                grdObservers.DataSource = _observers;
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
            finally
            {
                // Restores the normal cursor even if the persist or the reload throws.
                this.Cursor = Cursors.Default;
            }

        }

        private void frmObservers_KeyDown(object sender, KeyEventArgs e)
        {
            // The Tag holds the article number for the help page, and KeyPreview is set so F1
            // reaches the form even when a child control has focus.
            if (e.KeyCode == Keys.F1 && this.Tag != null)
            {
                // Starting a URL string hands it to the shell, which opens it in the default
                // browser.
                System.Diagnostics.Process.Start("http://helpdesk.example/hc/en-us/articles/" + this.Tag.ToString());
            }
        }
    }
}
