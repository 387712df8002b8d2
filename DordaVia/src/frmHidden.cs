/*
 * Shows a read-only grid of aircraft loaded from a cHiddenAircrafts collection, with a per-row
 * button that calls RequestAccess on the focused row's cHiddenAircraft. The constructor builds the
 * controls, localizes captions and, in demo mode, disables the row button. Load then creates the
 * collection and binds it to the grid. The click handler checks demo mode again and shows a
 * warning instead of acting. Each event handler except the key handler passes exceptions to
 * cGeneralFunctions.ApplicationError.
 */
using System.Windows.Forms;
using System.Diagnostics;

namespace DordaVia
{
    /// <summary>
    /// The Aircraft Association Form
    /// </summary>
    public class frmHidden : Form
    {
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl grdAircraft;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAircraft;
        private DevExpress.XtraGrid.Columns.GridColumn gcRegistration;
        private DevExpress.XtraGrid.Columns.GridColumn gcAircraftType;
        private DevExpress.XtraGrid.Columns.GridColumn gcAction;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnAction;
        private DevExpress.XtraGrid.Columns.GridColumn gcCallsign;

        /// <summary>
        /// Created and bound only in frmHidden_Load, so it is null until the form loads.
        /// </summary>
        private cHiddenAircrafts _aircraft;     //The Data Object
        #region Constructors

        public frmHidden()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because the columns and button it captions are
            // created there.
            InitializeLanguage();
            AutoScaleMode = AutoScaleMode.Dpi;
            // Buttons[0] is the single "Request Access" button added in InitializeComponent.
            repBtnAction.Buttons[0].Enabled = (!cGeneralFunctions.DemoMode);
        }

        private void InitializeLanguage()
        {
            gcRegistration.Caption = cGeneralFunctions.ResourceString("Registration");
            gcAircraftType.Caption = cGeneralFunctions.ResourceString("Aircraft Type");
            btnClose.Caption = cGeneralFunctions.ResourceString("Close");

            Text = cGeneralFunctions.ResourceString("Aircraft Association");

        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHidden));
            this.grdAircraft = new DevExpress.XtraGrid.GridControl();
            this.gvAircraft = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcRegistration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCallsign = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAircraftType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repBtnAction = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdAircraft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAircraft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // grdAircraft
            // 
            this.grdAircraft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAircraft.EmbeddedNavigator.Name = "";
            this.grdAircraft.Location = new System.Drawing.Point(0, 26);
            this.grdAircraft.MainView = this.gvAircraft;
            this.grdAircraft.Name = "grdAircraft";
            this.grdAircraft.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repBtnAction});
            this.grdAircraft.Size = new System.Drawing.Size(519, 279);
            this.grdAircraft.TabIndex = 10;
            this.grdAircraft.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAircraft});
            // 
            // gvAircraft
            // 
            this.gvAircraft.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvAircraft.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvAircraft.Appearance.Empty.Options.UseBackColor = true;
            this.gvAircraft.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvAircraft.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvAircraft.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraft.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvAircraft.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvAircraft.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvAircraft.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraft.Appearance.OddRow.Options.UseBackColor = true;
            this.gvAircraft.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvAircraft.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvAircraft.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraft.Appearance.Row.Options.UseBackColor = true;
            this.gvAircraft.Appearance.RowSeparator.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvAircraft.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
            this.gvAircraft.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraft.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvAircraft.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvAircraft.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvAircraft.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvAircraft.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvAircraft.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraft.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvAircraft.Appearance.TopNewRow.Options.UseFont = true;
            this.gvAircraft.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvAircraft.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcRegistration,
            this.gcCallsign,
            this.gcAircraftType,
            this.gcAction});
            this.gvAircraft.GridControl = this.grdAircraft;
            this.gvAircraft.Name = "gvAircraft";
            this.gvAircraft.OptionsView.ShowGroupPanel = false;
            this.gvAircraft.OptionsView.ShowIndicator = false;
            this.gvAircraft.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gvAircraft.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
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
            this.gcRegistration.Width = 86;
            // 
            // gcCallsign
            // 
            this.gcCallsign.Caption = "Callsign";
            this.gcCallsign.FieldName = "Callsign";
            this.gcCallsign.Name = "gcCallsign";
            this.gcCallsign.OptionsColumn.AllowEdit = false;
            this.gcCallsign.OptionsColumn.AllowFocus = false;
            this.gcCallsign.OptionsColumn.AllowMove = false;
            this.gcCallsign.OptionsColumn.ReadOnly = true;
            this.gcCallsign.OptionsFilter.AllowAutoFilter = false;
            this.gcCallsign.OptionsFilter.AllowFilter = false;
            this.gcCallsign.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gcCallsign.Visible = true;
            this.gcCallsign.VisibleIndex = 1;
            this.gcCallsign.Width = 100;
            // 
            // gcAircraftType
            // 
            this.gcAircraftType.Caption = "Aircraft Type";
            this.gcAircraftType.FieldName = "AircraftType";
            this.gcAircraftType.Name = "gcAircraftType";
            this.gcAircraftType.OptionsColumn.AllowEdit = false;
            this.gcAircraftType.OptionsColumn.AllowFocus = false;
            this.gcAircraftType.OptionsColumn.AllowMove = false;
            this.gcAircraftType.OptionsColumn.ReadOnly = true;
            this.gcAircraftType.OptionsFilter.AllowAutoFilter = false;
            this.gcAircraftType.OptionsFilter.AllowFilter = false;
            this.gcAircraftType.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gcAircraftType.Visible = true;
            this.gcAircraftType.VisibleIndex = 2;
            this.gcAircraftType.Width = 240;
            // 
            // gcAction
            // 
            this.gcAction.ColumnEdit = this.repBtnAction;
            this.gcAction.Name = "gcAction";
            this.gcAction.OptionsColumn.AllowMove = false;
            this.gcAction.OptionsColumn.FixedWidth = true;
            this.gcAction.OptionsFilter.AllowAutoFilter = false;
            this.gcAction.OptionsFilter.AllowFilter = false;
            this.gcAction.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gcAction.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcAction.Visible = true;
            this.gcAction.VisibleIndex = 3;
            this.gcAction.Width = 89;
            // 
            // repBtnAction
            // 
            this.repBtnAction.AutoHeight = false;
            this.repBtnAction.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Request Access", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.repBtnAction.Name = "repBtnAction";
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
            this.btnClose});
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
            this.label1.Location = new System.Drawing.Point(304, 232);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 11;
            this.label1.Text = "label1";
            // 
            // frmHidden
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(519, 305);
            this.Controls.Add(this.grdAircraft);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "frmHidden";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "201472794";
            this.Text = "Hidden Aircraft";
            this.Load += new System.EventHandler(this.frmHidden_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmHidden_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdAircraft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAircraft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Event Handlers

        private void frmHidden_Load(object sender, System.EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The wait cursor covers the construction of the collection. If the constructor
                // throws, the error is reported, the grid stays unbound, and finally still
                // restores the cursor.
                _aircraft = new cHiddenAircrafts();
                grdAircraft.DataSource = _aircraft;
            }
            catch (System.Exception Ex)
            {
                cGeneralFunctions.ApplicationError(Ex);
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
                //Shut the form.
                Close();
            }
            catch (System.Exception Ex)
            {
                cGeneralFunctions.ApplicationError(Ex);
            }
        }

        private void repBtnAction_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // This runs even if the button was somehow clicked while disabled, so demo mode
                // never reaches RequestAccess.
                if (cGeneralFunctions.DemoMode)
                {
                    MessageBox.Show(this, "This function is not available in Demo mode.", "Demo Mode", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // A negative handle means no data row is focused, for example an empty grid, so
                // the click does nothing.
                if (gvAircraft.FocusedRowHandle >= 0)
                {
                    Cursor = Cursors.WaitCursor;
                    cHiddenAircraft o = gvAircraft.GetRow(gvAircraft.FocusedRowHandle) as cHiddenAircraft;
                    // The confirmation appears only when RequestAccess returns true. A false
                    // result shows no message.
                    if (o.RequestAccess())
                    {
                        MessageBox.Show(this, cGeneralFunctions.ResourceString("Access has been requested for this aircraft."), cGeneralFunctions.ResourceString("Access Requested"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

            }
            catch (System.Exception Ex)
            {
                cGeneralFunctions.ApplicationError(Ex);
            }
            finally
            {
                // Restores the cursor on every path, including the early demo-mode return, where
                // it was never changed.
                Cursor = Cursors.Default;
            }
        }

        #endregion

        /// <summary>
        /// KeyPreview, set in InitializeComponent, lets the form see F1 even while the grid has
        /// focus.
        /// </summary>
        private void frmHidden_KeyDown(object sender, KeyEventArgs e)
        {
            //Key pressed, show help if needed
            if (e.KeyCode == Keys.F1)
            {
                // The help address is built by appending the Tag string set in
                // InitializeComponent. If Tag is null, F1 does nothing.
                if (this.Tag != null)
                {
                    Process.Start("http://support.example/hc/en-us/articles/" + this.Tag.ToString());
                }
            }
        }

    }
}
