/*
 * Shows a read-only grid of aircraft licences bound to the cAircrafts collection passed in through
 * the write-only Aircrafts property, sorted by remaining licensed days in ascending order. A
 * row-style handler colours the text of licences with five or fewer days left, and a single
 * toolbar button closes the form. Column captions are replaced with resource strings after the
 * designer layout is built, so InitializeLanguage has to run after InitializeComponent has created
 * the columns. Pressing F1 opens a help page chosen by the form's Tag.
 */
namespace DordaVia
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraGrid.Views.Base;

    public class frmAircraftLicense : Form
    {
        // Fields
        private BarManager barManager1;
        private Bar bar2;
        private BarButtonItem btnClose;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private IContainer components;
        private DevExpress.XtraGrid.Columns.GridColumn gcAircraftType;
        private DevExpress.XtraGrid.Columns.GridColumn gcRegistration;
        private Label label1;
        private DevExpress.XtraGrid.GridControl grdLicenses;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLicenses;
        private DevExpress.XtraGrid.Columns.GridColumn gcLicenceRemaining;
        private DevExpress.XtraGrid.Columns.GridColumn gcClient;
        private DevExpress.XtraGrid.Columns.GridColumn gcLicenseType;
        private DevExpress.XtraGrid.Columns.GridColumn gcExpiryDate;

        public frmAircraftLicense()
        {
            this.InitializeComponent();
            this.InitializeLanguage();
            this.AutoScaleMode = AutoScaleMode.Dpi;
        }

        /// <summary>
        /// gcLicenseType is not given a resource string here, so it keeps the caption set in
        /// InitializeComponent.
        /// </summary>
        private void InitializeLanguage()
        {
            this.gcRegistration.Caption = cGeneralFunctions.ResourceString("Registration");
            this.gcAircraftType.Caption = cGeneralFunctions.ResourceString("Aircraft Type");
            this.gcClient.Caption = cGeneralFunctions.ResourceString("Client");
            this.gcLicenceRemaining.Caption = cGeneralFunctions.ResourceString("Remaining Days");
            this.gcExpiryDate.Caption = cGeneralFunctions.ResourceString("Expiry");
            BarItem item = this.btnClose;
            item.Caption = cGeneralFunctions.ResourceString("Close");


            this.Text = cGeneralFunctions.ResourceString("Aircraft Licensing");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(frmAircraftLicense));
            this.grdLicenses = new DevExpress.XtraGrid.GridControl();
            this.gvLicenses = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcRegistration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAircraftType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLicenseType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLicenceRemaining = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExpiryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new BarManager(this.components);
            this.bar2 = new Bar();
            this.btnClose = new BarButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.label1 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdLicenses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLicenses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            this.grdLicenses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLicenses.EmbeddedNavigator.Name = "";
            this.grdLicenses.Location = new System.Drawing.Point(0, 26);
            this.grdLicenses.MainView = this.gvLicenses;
            this.grdLicenses.Name = "grdLicenses";
            this.grdLicenses.Size = new System.Drawing.Size(735, 379);
            this.grdLicenses.TabIndex = 10;
            this.grdLicenses.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvLicenses });
            this.gvLicenses.Appearance.Empty.BackColor = Color.WhiteSmoke;
            this.gvLicenses.Appearance.Empty.BackColor2 = Color.White;
            this.gvLicenses.Appearance.Empty.Options.UseBackColor = true;
            this.gvLicenses.Appearance.EvenRow.BackColor = Color.Gainsboro;
            this.gvLicenses.Appearance.EvenRow.BackColor2 = Color.WhiteSmoke;
            this.gvLicenses.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvLicenses.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvLicenses.Appearance.OddRow.BackColor = Color.AntiqueWhite;
            this.gvLicenses.Appearance.OddRow.BackColor2 = Color.White;
            this.gvLicenses.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvLicenses.Appearance.OddRow.Options.UseBackColor = true;
            this.gvLicenses.Appearance.Row.BackColor = Color.WhiteSmoke;
            this.gvLicenses.Appearance.Row.BackColor2 = Color.Gainsboro;
            this.gvLicenses.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvLicenses.Appearance.Row.Options.UseBackColor = true;
            this.gvLicenses.Appearance.RowSeparator.BackColor = Color.WhiteSmoke;
            this.gvLicenses.Appearance.RowSeparator.BackColor2 = Color.Silver;
            this.gvLicenses.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvLicenses.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvLicenses.Appearance.TopNewRow.BackColor = Color.Snow;
            this.gvLicenses.Appearance.TopNewRow.BackColor2 = Color.White;
            this.gvLicenses.Appearance.TopNewRow.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.gvLicenses.Appearance.TopNewRow.ForeColor = Color.Black;
            this.gvLicenses.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvLicenses.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvLicenses.Appearance.TopNewRow.Options.UseFont = true;
            this.gvLicenses.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvLicenses.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gcRegistration, this.gcAircraftType, this.gcClient, this.gcLicenseType, this.gcLicenceRemaining, this.gcExpiryDate });
            this.gvLicenses.GridControl = this.grdLicenses;
            this.gvLicenses.Name = "gvLicenses";
            this.gvLicenses.OptionsView.ShowGroupPanel = false;
            this.gvLicenses.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
            this.gvLicenses.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcLicenceRemaining, DevExpress.Data.ColumnSortOrder.Ascending) });
            this.gvLicenses.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvLicenses_RowCellStyle);
            this.gcRegistration.AppearanceCell.BackColor = Color.CornflowerBlue;
            this.gcRegistration.AppearanceCell.BackColor2 = Color.LightSteelBlue;
            this.gcRegistration.AppearanceCell.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.gcRegistration.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcRegistration.AppearanceCell.Options.UseBackColor = true;
            this.gcRegistration.AppearanceCell.Options.UseFont = true;
            this.gcRegistration.Caption = "Registration";
            this.gcRegistration.FieldName = "DisplayRegistration";
            this.gcRegistration.Name = "gcRegistration";
            this.gcRegistration.OptionsColumn.AllowEdit = false;
            this.gcRegistration.OptionsColumn.AllowFocus = false;
            this.gcRegistration.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcRegistration.OptionsColumn.ReadOnly = true;
            this.gcRegistration.OptionsColumn.ShowInCustomizationForm = false;
            this.gcRegistration.Visible = true;
            this.gcRegistration.VisibleIndex = 0;
            this.gcRegistration.Width = 74;
            this.gcAircraftType.AppearanceCell.BackColor = Color.CornflowerBlue;
            this.gcAircraftType.AppearanceCell.BackColor2 = Color.LightSteelBlue;
            this.gcAircraftType.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcAircraftType.AppearanceCell.Options.UseBackColor = true;
            this.gcAircraftType.Caption = "Aircraft Type";
            this.gcAircraftType.FieldName = "AircraftType";
            this.gcAircraftType.Name = "gcAircraftType";
            this.gcAircraftType.OptionsColumn.AllowEdit = false;
            this.gcAircraftType.OptionsColumn.AllowFocus = false;
            this.gcAircraftType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcAircraftType.OptionsColumn.ReadOnly = true;
            this.gcAircraftType.OptionsColumn.ShowInCustomizationForm = false;
            this.gcAircraftType.Visible = true;
            this.gcAircraftType.VisibleIndex = 1;
            this.gcAircraftType.Width = 170;
            this.gcClient.AppearanceCell.BackColor = Color.CornflowerBlue;
            this.gcClient.AppearanceCell.BackColor2 = Color.LightSteelBlue;
            this.gcClient.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcClient.AppearanceCell.Options.UseBackColor = true;
            this.gcClient.Caption = "Client";
            this.gcClient.FieldName = "Client";
            this.gcClient.Name = "gcClient";
            this.gcClient.OptionsColumn.AllowEdit = false;
            this.gcClient.OptionsColumn.AllowFocus = false;
            this.gcClient.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcClient.OptionsColumn.ReadOnly = true;
            this.gcClient.OptionsColumn.ShowInCustomizationForm = false;
            this.gcClient.Visible = true;
            this.gcClient.VisibleIndex = 2;
            this.gcClient.Width = 152;
            this.gcLicenseType.AppearanceCell.BackColor = Color.CornflowerBlue;
            this.gcLicenseType.AppearanceCell.BackColor2 = Color.LightSteelBlue;
            this.gcLicenseType.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcLicenseType.AppearanceCell.Options.UseBackColor = true;
            this.gcLicenseType.Caption = "License Type";
            this.gcLicenseType.FieldName = "LicenseTypeStr";
            this.gcLicenseType.Name = "gcLicenseType";
            this.gcLicenseType.OptionsColumn.AllowEdit = false;
            this.gcLicenseType.OptionsColumn.AllowFocus = false;
            this.gcLicenseType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcLicenseType.OptionsColumn.ReadOnly = true;
            this.gcLicenseType.OptionsColumn.ShowInCustomizationForm = false;
            this.gcLicenseType.Visible = true;
            this.gcLicenseType.VisibleIndex = 3;
            this.gcLicenseType.Width = 120;
            this.gcLicenceRemaining.AppearanceCell.BackColor = Color.CornflowerBlue;
            this.gcLicenceRemaining.AppearanceCell.BackColor2 = Color.LightSteelBlue;
            this.gcLicenceRemaining.AppearanceCell.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.gcLicenceRemaining.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcLicenceRemaining.AppearanceCell.Options.UseBackColor = true;
            this.gcLicenceRemaining.AppearanceCell.Options.UseFont = true;
            this.gcLicenceRemaining.AppearanceCell.Options.UseTextOptions = true;
            this.gcLicenceRemaining.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcLicenceRemaining.AppearanceHeader.Options.UseTextOptions = true;
            this.gcLicenceRemaining.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcLicenceRemaining.Caption = "Remaining Days";
            this.gcLicenceRemaining.FieldName = "LicensedDaysRemaining";
            this.gcLicenceRemaining.Name = "gcLicenceRemaining";
            this.gcLicenceRemaining.OptionsColumn.AllowEdit = false;
            this.gcLicenceRemaining.OptionsColumn.AllowFocus = false;
            this.gcLicenceRemaining.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcLicenceRemaining.OptionsColumn.FixedWidth = true;
            this.gcLicenceRemaining.OptionsColumn.ReadOnly = true;
            this.gcLicenceRemaining.OptionsColumn.ShowInCustomizationForm = false;
            this.gcLicenceRemaining.Visible = true;
            this.gcLicenceRemaining.VisibleIndex = 4;
            this.gcLicenceRemaining.Width = 108;
            this.gcExpiryDate.AppearanceCell.BackColor = Color.CornflowerBlue;
            this.gcExpiryDate.AppearanceCell.BackColor2 = Color.LightSteelBlue;
            this.gcExpiryDate.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcExpiryDate.AppearanceCell.Options.UseBackColor = true;
            this.gcExpiryDate.AppearanceCell.Options.UseTextOptions = true;
            this.gcExpiryDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcExpiryDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gcExpiryDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcExpiryDate.Caption = "Expiry Date";
            this.gcExpiryDate.FieldName = "LicenseExpiryStr";
            this.gcExpiryDate.Name = "gcExpiryDate";
            this.gcExpiryDate.OptionsColumn.AllowEdit = false;
            this.gcExpiryDate.OptionsColumn.AllowFocus = false;
            this.gcExpiryDate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcExpiryDate.OptionsColumn.FixedWidth = true;
            this.gcExpiryDate.OptionsColumn.ReadOnly = true;
            this.gcExpiryDate.OptionsColumn.ShowInCustomizationForm = false;
            this.gcExpiryDate.OptionsFilter.AllowAutoFilter = false;
            this.gcExpiryDate.OptionsFilter.AllowFilter = false;
            this.gcExpiryDate.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gcExpiryDate.Visible = true;
            this.gcExpiryDate.VisibleIndex = 5;
            this.gcExpiryDate.Width = 105;
            this.barManager1.Bars.AddRange(new Bar[] { this.bar2 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] { this.btnClose });
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 0x13;
            this.bar2.BarName = "Custom 2";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(this.btnClose) });
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.RotateWhenVertical = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Custom 2";
            this.btnClose.Caption = "Close";
            this.btnClose.Glyph = Properties.Resources.close16;
            this.btnClose.Id = 3;
            this.btnClose.ImageIndex = 1;
            this.btnClose.Name = "btnClose";
            this.btnClose.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            this.btnClose.ItemClick += new ItemClickEventHandler(this.btnClose_ItemClick);
            this.label1.Location = new System.Drawing.Point(0x118, 0xd0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 0x17);
            this.label1.TabIndex = 11;
            this.label1.Text = "label1";
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(735, 405);
            this.Controls.Add(this.grdLicenses);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = (Icon)manager.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "frmAircraftLicense";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Tag = "201470720";
            this.Text = "Aircraft Licensing";
            this.KeyDown += new KeyEventHandler(this.frmAircraftLicense_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdLicenses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLicenses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Each assignment rebinds the grid to the new collection, and the wait cursor shows only
        /// while that assignment runs.
        /// </summary>
        public cAircrafts Aircrafts
        {
            set
            {
                this.Cursor = Cursors.WaitCursor;
                this.grdLicenses.DataSource = value;
                this.Cursor = Cursors.Default;
            }
        }

        private void btnClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception exception)
            {
                // Errors go to the application's shared error handler instead of escaping the
                // event handler.
                cGeneralFunctions.ApplicationError(exception);
            }
        }

        private void gvLicenses_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                // Negative handles, such as group rows, are skipped because GetRow has no
                // cAircraft for them. The focused row is also skipped, so it keeps its focus
                // appearance.
                if ((e.RowHandle >= 0) && (e.RowHandle != this.gvLicenses.FocusedRowHandle))
                {
                    DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                    // Worked values: 6 days keeps the default text colour, 3 days turns yellow,
                    // and 0 or -2 turns dark red.
                    if (((cAircraft)view.GetRow(e.RowHandle)).LicensedDaysRemaining <= 5)
                    {
                        e.Appearance.ForeColor = (((cAircraft)view.GetRow(e.RowHandle)).LicensedDaysRemaining <= 0) ? Color.DarkRed : Color.Yellow;
                    }
                }
            }
            catch (Exception exception)
            {
                // Catching here stops a bad row from ending painting and reports it instead.
                cGeneralFunctions.ApplicationError(exception);
            }
        }

        private void frmAircraftLicense_KeyDown(object sender, KeyEventArgs e)
        {
            // Tag supplies the help page identifier, and a null Tag leaves F1 with no effect.
            if (e.KeyCode == Keys.F1 && this.Tag != null)
            {
                Process.Start("http://support.example/hc/en-us/articles/" + this.Tag.ToString());
            }
        }
    }
}
