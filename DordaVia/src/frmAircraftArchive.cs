/*
 * A grid lists the current subscription's aircraft, each with an Archived checkbox and a delete
 * button, all bound to one in-memory cAircrafts list held in _aircrafts. Ticking boxes or pressing
 * Unarchive All changes only that list. Save persists the whole list and then reloads it. Close
 * asks before discarding when HasChanges reports pending edits. The delete button marks the
 * focused aircraft Deleted, persists that one record at once and then reloads the list. Load, Save
 * and delete each replace _aircrafts and rebind the grid together, so the grid and the handlers
 * use the same list.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DordaVia.Properties;

namespace DordaVia
{
    /// <summary>
    /// Lists the subscription's aircraft with editable Archived flags and a per-row delete button.
    /// Flag edits are held until Save.
    /// </summary>
    public class frmAircraftArchive : Form
    {
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private GridView gvAircraftArchive;
        private DevExpress.XtraGrid.GridControl grdAircraftArchive;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private GridColumn gcArchive;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChkArchive;
        /// <summary>
        /// The list the grid is bound to; Load, Save and delete swap in a fresh instance and
        /// rebind, so a row object taken before one of them belongs to a discarded list.
        /// </summary>
        private cAircrafts _aircrafts;
        private GridColumn gcAircraftType;
        private GridColumn gcRegistration;
        /// <summary>
        /// Not part of the layout's purpose as data; Save gives it focus to pull focus away from
        /// the grid.
        /// </summary>
        private Label label1;
        private GridColumn gcClient;
        private DevExpress.XtraBars.BarButtonItem btnUnarchiveAll;
        private GridColumn gcClientGroup;
        /// <summary>
        /// Has no FieldName, so its cells show only the button supplied by repBtnDelete rather than
        /// a data value.
        /// </summary>
        private GridColumn gcDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnDelete;

        public frmAircraftArchive()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // This must run after InitializeComponent because it overwrites the designer captions
            // on controls created there.
            InitializeLanguage();

            AutoScaleMode = AutoScaleMode.Dpi;

            // Only Save is disabled here. The per-row delete button stays clickable, so demo mode
            // is checked again when it is clicked.
            btnSave.Enabled = !cGeneralFunctions.DemoMode;
        }

        private void InitializeLanguage()
        {
            // Each caption is fetched by passing its English text to ResourceString.
            gcAircraftType.Caption = cGeneralFunctions.ResourceString("Aircraft Type");
            gcRegistration.Caption = cGeneralFunctions.ResourceString("Registration");
            gcArchive.Caption = cGeneralFunctions.ResourceString("Archived");
            btnClose.Caption = cGeneralFunctions.ResourceString("Close");
            btnSave.Caption = cGeneralFunctions.ResourceString("Save Details");
            Text = cGeneralFunctions.ResourceString("Archive Aircraft");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components owns barManager1, which was created with this container, so disposing
                // it also disposes the bar manager.
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAircraftArchive));
            this.grdAircraftArchive = new DevExpress.XtraGrid.GridControl();
            this.gvAircraftArchive = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcArchive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repChkArchive = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcRegistration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClientGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAircraftType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnUnarchiveAll = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.label1 = new System.Windows.Forms.Label();
            this.gcDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repBtnDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAircraftArchive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAircraftArchive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkArchive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnDelete)).BeginInit();
            this.SuspendLayout();
            // 
            // grdAircraftArchive
            // 
            this.grdAircraftArchive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAircraftArchive.EmbeddedNavigator.Name = "";
            this.grdAircraftArchive.Location = new System.Drawing.Point(0, 26);
            this.grdAircraftArchive.MainView = this.gvAircraftArchive;
            this.grdAircraftArchive.Name = "grdAircraftArchive";
            this.grdAircraftArchive.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repChkArchive,
            this.repBtnDelete});
            this.grdAircraftArchive.Size = new System.Drawing.Size(742, 379);
            this.grdAircraftArchive.TabIndex = 10;
            this.grdAircraftArchive.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAircraftArchive});
            // 
            // gvAircraftArchive
            // 
            this.gvAircraftArchive.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvAircraftArchive.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvAircraftArchive.Appearance.Empty.Options.UseBackColor = true;
            this.gvAircraftArchive.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvAircraftArchive.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvAircraftArchive.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraftArchive.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvAircraftArchive.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvAircraftArchive.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvAircraftArchive.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraftArchive.Appearance.OddRow.Options.UseBackColor = true;
            this.gvAircraftArchive.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvAircraftArchive.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvAircraftArchive.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraftArchive.Appearance.Row.Options.UseBackColor = true;
            this.gvAircraftArchive.Appearance.RowSeparator.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvAircraftArchive.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
            this.gvAircraftArchive.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraftArchive.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvAircraftArchive.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvAircraftArchive.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvAircraftArchive.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvAircraftArchive.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvAircraftArchive.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraftArchive.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvAircraftArchive.Appearance.TopNewRow.Options.UseFont = true;
            this.gvAircraftArchive.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvAircraftArchive.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcDelete,
            this.gcArchive,
            this.gcRegistration,
            this.gcClient,
            this.gcClientGroup,
            this.gcAircraftType});
            this.gvAircraftArchive.GridControl = this.grdAircraftArchive;
            this.gvAircraftArchive.Name = "gvAircraftArchive";
            this.gvAircraftArchive.NewItemRowText = "Click here to add a new Aircraft Record";
            this.gvAircraftArchive.OptionsView.ShowGroupPanel = false;
            this.gvAircraftArchive.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gvAircraftArchive.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcRegistration, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gcArchive
            // 
            this.gcArchive.AppearanceCell.Options.UseTextOptions = true;
            this.gcArchive.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcArchive.AppearanceHeader.Options.UseTextOptions = true;
            this.gcArchive.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcArchive.Caption = "Archived";
            this.gcArchive.ColumnEdit = this.repChkArchive;
            this.gcArchive.DisplayFormat.FormatString = "d";
            this.gcArchive.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcArchive.FieldName = "Archived";
            this.gcArchive.Name = "gcArchive";
            this.gcArchive.OptionsColumn.FixedWidth = true;
            this.gcArchive.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gcArchive.Visible = true;
            this.gcArchive.VisibleIndex = 1;
            this.gcArchive.Width = 55;
            // 
            // repChkArchive
            // 
            this.repChkArchive.AutoHeight = false;
            this.repChkArchive.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.repChkArchive.Name = "repChkArchive";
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
            this.gcRegistration.FieldName = "DisplayRegistration";
            this.gcRegistration.Name = "gcRegistration";
            this.gcRegistration.OptionsColumn.AllowEdit = false;
            this.gcRegistration.OptionsColumn.AllowFocus = false;
            this.gcRegistration.OptionsColumn.ReadOnly = true;
            this.gcRegistration.Visible = true;
            this.gcRegistration.VisibleIndex = 2;
            this.gcRegistration.Width = 77;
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
            this.gcClient.Width = 171;
            // 
            // gcClientGroup
            // 
            this.gcClientGroup.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcClientGroup.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcClientGroup.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcClientGroup.AppearanceCell.Options.UseBackColor = true;
            this.gcClientGroup.Caption = "Group";
            this.gcClientGroup.FieldName = "ClientGroup";
            this.gcClientGroup.Name = "gcClientGroup";
            this.gcClientGroup.OptionsColumn.AllowEdit = false;
            this.gcClientGroup.OptionsColumn.AllowFocus = false;
            this.gcClientGroup.OptionsColumn.ReadOnly = true;
            this.gcClientGroup.Visible = true;
            this.gcClientGroup.VisibleIndex = 4;
            this.gcClientGroup.Width = 158;
            // 
            // gcAircraftType
            // 
            this.gcAircraftType.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcAircraftType.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcAircraftType.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcAircraftType.AppearanceCell.Options.UseBackColor = true;
            this.gcAircraftType.FieldName = "AircraftType";
            this.gcAircraftType.Name = "gcAircraftType";
            this.gcAircraftType.OptionsColumn.AllowEdit = false;
            this.gcAircraftType.OptionsColumn.AllowFocus = false;
            this.gcAircraftType.OptionsColumn.ReadOnly = true;
            this.gcAircraftType.Visible = true;
            this.gcAircraftType.VisibleIndex = 5;
            this.gcAircraftType.Width = 232;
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
            this.btnUnarchiveAll});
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
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUnarchiveAll, true)});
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
            // btnUnarchiveAll
            // 
            this.btnUnarchiveAll.Caption = "Unarchive All";
            this.btnUnarchiveAll.Glyph = global::DordaVia.Properties.Resources.AllAircraft16;
            this.btnUnarchiveAll.Id = 19;
            this.btnUnarchiveAll.Name = "btnUnarchiveAll";
            this.btnUnarchiveAll.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnUnarchiveAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUnarchiveAll_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(742, 26);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 405);
            this.barDockControlBottom.Size = new System.Drawing.Size(742, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 26);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 379);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(742, 26);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 379);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(280, 208);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 11;
            this.label1.Text = "label1";
            // 
            // gcDelete
            // 
            this.gcDelete.ColumnEdit = this.repBtnDelete;
            this.gcDelete.Name = "gcDelete";
            this.gcDelete.OptionsColumn.AllowMove = false;
            this.gcDelete.OptionsColumn.AllowSize = false;
            this.gcDelete.OptionsColumn.FixedWidth = true;
            this.gcDelete.Visible = true;
            this.gcDelete.VisibleIndex = 0;
            this.gcDelete.Width = 28;
            // 
            // repBtnDelete
            // 
            this.repBtnDelete.AutoHeight = false;
            this.repBtnDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Deleted)});
            this.repBtnDelete.Name = "repBtnDelete";
            this.repBtnDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repBtnDelete.Click += new System.EventHandler(this.repBtnDelete_Click);
            // 
            // frmAircraftArchive
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(742, 405);
            this.Controls.Add(this.grdAircraftArchive);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmAircraftArchive";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Archive Aircraft";
            this.Load += new System.EventHandler(this.frmAircraftArchive_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdAircraftArchive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAircraftArchive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkArchive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnDelete)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Loads with the same arguments as the reloads in Save and delete, so every binding of
        /// this form shows the same kind of list.
        /// </summary>
        private void frmAircraftArchive_Load(object sender, EventArgs e)
        {
            try
            {
                // The finally block resets the cursor whether the load succeeds or fails.
                Cursor = Cursors.WaitCursor;

                // If loading throws, the error is reported and the grid stays unbound.
                _aircrafts = new cAircrafts("", cGeneralFunctions.Subscription.Id, false);
                grdAircraftArchive.DataSource = _aircrafts;

            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                // The prompt appears only when there are pending edits; otherwise the form closes
                // straight away.
                if (_aircrafts.HasChanges())
                {
                    // Defaults to No so that pressing Enter keeps the unsaved changes.
                    if (MessageBox.Show(this, cGeneralFunctions.ResourceString("There are unsaved changes to these records - are you sure you want to close and lose these changes?"), cGeneralFunctions.ResourceString("Unsaved Changes"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;
                }

                // Reached either with no pending edits or after the user confirmed with Yes.
                Close();
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Moving focus off the grid ends any open cell edit, so a just-ticked Archived box
                // is written to its aircraft before Persist runs.
                label1.Focus();

                // Set after the focus change, so any edit that ends as focus moves happens before
                // the wait cursor shows.
                Cursor = Cursors.WaitCursor;

                // No validation on this grid

                _aircrafts.Persist(cGeneralFunctions.Subscription.Id);

                // reload list
                _aircrafts = new cAircrafts("", cGeneralFunctions.Subscription.Id, false);
                // Rebinding to the freshly loaded list drops the edited one, so the grid now shows
                // what was read back after the save.
                grdAircraftArchive.DataSource = _aircrafts;

                // The cursor is reset before the message box so the dialog does not show the wait
                // cursor. The finally block also covers the failure path.
                Cursor = Cursors.Default;
                
                // Shown only when Persist and the reload both finish without throwing; otherwise
                // ApplicationError reports the exception and no success message appears.
                MessageBox.Show(this, cGeneralFunctions.ResourceString("Your changes have been saved to the IndigoTrack Dataserver."), cGeneralFunctions.ResourceString("Save Successful"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // A failure in Persist leaves the edited list bound, so the user's changes stay on
                // screen and can be saved again.
                cGeneralFunctions.ApplicationError(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Clears the flag on every aircraft in the bound list, including rows already unarchived,
        /// in a single pass.
        /// </summary>
        private void btnUnarchiveAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This only changes the list in memory. Nothing reaches the data server until Save is
            // pressed.
            foreach (cAircraft thisAircraft in _aircrafts)
            {
                // Assigns false even when the value is already false, so the result is the same
                // however many rows were archived.
                thisAircraft.Archived = false;
            }

            // Rebinding and refreshing makes the grid redraw flags that were changed in code
            // rather than through its check editor.
            grdAircraftArchive.DataSource = _aircrafts;
            grdAircraftArchive.RefreshDataSource();
        }

        private void repBtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Mirrors the constructor disabling Save, since this column button has no Enabled
                // state tied to demo mode.
                if (cGeneralFunctions.DemoMode)
                {
                    MessageBox.Show(this, "This function is not available in Demo mode.", "Demo Mode", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Deleting reloads the list, so any unsaved Archived flag edits would be lost.
                if (_aircrafts != null && _aircrafts.HasChanges())
                {
                    // Defaults to No, so pressing Enter keeps the pending edits and cancels the
                    // delete.
                    if (MessageBox.Show(this, "There are unsaved changes to these records. Deleting this aircraft reloads the list and loses these changes - do you want to continue?",
                        "Unsaved Changes", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;
                }

                // A second confirmation, also defaulting to No; both prompts must be answered Yes
                // before anything is deleted.
                if (MessageBox.Show(this, "WARNING: Are you sure you want to delete this aircraft and all associated data from the local database?\r\n\r\nNOTE: If this aircraft is still linked to your account on the main data server, it will automatically be reinstated by the data service.",
                    "Delete Aircraft Record", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;

                // Which record?
                cAircraft thisAircraft = gvAircraftArchive.GetRow(gvAircraftArchive.FocusedRowHandle) as cAircraft;
                // GetRow returns null when the focused handle is not a data row, such as on an
                // empty grid, and then nothing is deleted.
                if (thisAircraft != null)
                {
                    // Set only once a data row is found, so cancelled or empty-grid clicks never
                    // show the wait cursor.
                    this.Cursor = Cursors.WaitCursor;

                    // delete it
                    thisAircraft.State = eState.Deleted;
                    // Delete runs on the single aircraft at once, outside the list's pending
                    // changes, and the list is then reloaded so the removed row disappears.
                    thisAircraft.Persist((cGeneralFunctions.Subscription.Id));


                        //remove from list
                        _aircrafts = new cAircrafts("", cGeneralFunctions.Subscription.Id, false);
                        // The focused row now belongs to the discarded list, so the grid is
                        // rebound to the reloaded one.
                        grdAircraftArchive.DataSource = _aircrafts;
                }
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
            finally
            {
                // Also runs after the early returns above, where it resets a cursor that was never
                // changed.
                this.Cursor = Cursors.Default;
            }
        }
    }
}
