/*
 * Lets the user choose a start and end date, loads the quarantine records for that range into a
 * grid, and opens a details window for one row. The Fetch Data button builds a
 * cFlightQuarantineAircrafts from the two date editors, keeps it in _flightData and binds it as
 * the grid's data source. The row button reads the focused row as a cFlightQuarantineAircraft and
 * shows frmFlightQuarantineDetail modally for its aircraft and flight date. It then rebuilds the
 * collection from the same editors. The load, close and fetch handlers pass exceptions to
 * cGeneralFunctions.ApplicationError, and disposal takes the form out of cGeneralFunctions.Forms.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DordaVia
{
  /// <summary>
  /// Lists the aircraft and flight days held in quarantine for a date range; each row opens a
  /// details window.
  /// </summary>
  public class frmFlightQuarantine : Form
  {

    private BarManager barManager1;
    private Bar barMain;
    private BarButtonItem btnClose;
    private ImageList imlIcons;
    private BarDockControl barDockControlTop;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    /// <summary>
    /// Grid rows are cFlightQuarantineAircraft objects, as the cast in repBtnAction_Click expects.
    /// </summary>
    private GridView gvFlightData;
    private GridColumn gcFlightDate;
    private DevExpress.XtraGrid.GridControl grdFlightData;

    #region " Standard "

    private System.ComponentModel.IContainer components;
    public frmFlightQuarantine()
    {
      this.InitializeComponent();
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
    }
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null)) {
        this.components.Dispose();
      }
      base.Dispose(disposing);
      // This runs even when disposing is false, so the form always leaves the shared list.
      cGeneralFunctions.Forms.Remove(this);
    }
    /// <summary>
    /// Besides layout, this sets the grid's default sort (flight date, then registration), a footer
    /// count of flight dates and a sum of the Flights field, and the Details button column. It also
    /// hooks up the Load, Close, Fetch Data and row button handlers.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFlightQuarantine));
      this.barManager1 = new BarManager(this.components);
      this.barMain = new Bar();
      this.btnClose = new BarButtonItem();
      this.barDockControlTop = new BarDockControl();
      this.barDockControlBottom = new BarDockControl();
      this.barDockControlLeft = new BarDockControl();
      this.barDockControlRight = new BarDockControl();
      this.imlIcons = new ImageList(this.components);
      this.gvFlightData = new GridView();
      this.gcAction = new GridColumn();
      this.repBtnAction = new RepositoryItemButtonEdit();
      this.gcRegistration = new GridColumn();
      this.gcFlightDate = new GridColumn();
      this.gcFlights = new GridColumn();
      this.grdFlightData = new DevExpress.XtraGrid.GridControl();
      this.label1 = new System.Windows.Forms.Label();
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this.dtEnd = new DevExpress.XtraEditors.DateEdit();
      this.dtStart = new DevExpress.XtraEditors.DateEdit();
      this.btnFetchData = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.gcClient = new DevExpress.XtraGrid.Columns.GridColumn();

      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvFlightData)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repBtnAction)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdFlightData)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).BeginInit();
      this.SuspendLayout();
      //
      //barManager1
      //
      this.barManager1.Bars.AddRange(new Bar[] {
        this.barMain
      });
      this.barManager1.DockControls.Add(this.barDockControlTop);
      this.barManager1.DockControls.Add(this.barDockControlBottom);
      this.barManager1.DockControls.Add(this.barDockControlLeft);
      this.barManager1.DockControls.Add(this.barDockControlRight);
      this.barManager1.Form = this;
      this.barManager1.Images = this.imlIcons;
      this.barManager1.Items.AddRange(new BarItem[] {
        this.btnClose
      });
      this.barManager1.MainMenu = this.barMain;
      this.barManager1.MaxItemId = 20;
      //
      //barMain
      //
      this.barMain.BarName = "Main";
      this.barMain.DockCol = 0;
      this.barMain.DockRow = 0;
      this.barMain.DockStyle = BarDockStyle.Top;
      this.barMain.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
        new LinkPersistInfo(this.btnClose)
      });
      this.barMain.OptionsBar.AllowQuickCustomization = false;
      this.barMain.OptionsBar.DisableClose = true;
      this.barMain.OptionsBar.DisableCustomization = true;
      this.barMain.OptionsBar.DrawDragBorder = false;
      this.barMain.OptionsBar.UseWholeRow = true;
      this.barMain.Text = "Main";
      //
      //btnClose
      //
      this.btnClose.Caption = "Close";
      this.btnClose.Glyph = global::DordaVia.Properties.Resources.close16;
      this.btnClose.Id = 3;
      this.btnClose.Name = "btnClose";
      this.btnClose.PaintStyle = BarItemPaintStyle.CaptionGlyph;
      this.btnClose.ItemClick += this.btnClose_ItemClick;
      //
      //imlIcons
      //
      this.imlIcons.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imlIcons.ImageStream");
      this.imlIcons.TransparentColor = System.Drawing.Color.Transparent;
      this.imlIcons.Images.SetKeyName(0, "FlightData.ico");
      this.imlIcons.Images.SetKeyName(1, "Waypoint.ico");
      this.imlIcons.Images.SetKeyName(2, "Home.ico");
      //
      //gvFlightData
      //
      this.gvFlightData.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
      this.gvFlightData.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
      this.gvFlightData.Appearance.Empty.Options.UseBackColor = true;
      this.gvFlightData.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
      this.gvFlightData.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
      this.gvFlightData.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.gvFlightData.Appearance.EvenRow.Options.UseBackColor = true;
      this.gvFlightData.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
      this.gvFlightData.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
      this.gvFlightData.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.gvFlightData.Appearance.OddRow.Options.UseBackColor = true;
      this.gvFlightData.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
      this.gvFlightData.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
      this.gvFlightData.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.gvFlightData.Appearance.Row.Options.UseBackColor = true;
      this.gvFlightData.Appearance.RowSeparator.BackColor = System.Drawing.Color.WhiteSmoke;
      this.gvFlightData.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
      this.gvFlightData.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.gvFlightData.Appearance.RowSeparator.Options.UseBackColor = true;
      this.gvFlightData.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
      this.gvFlightData.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
      this.gvFlightData.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
      this.gvFlightData.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
      this.gvFlightData.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.gvFlightData.Appearance.TopNewRow.Options.UseBackColor = true;
      this.gvFlightData.Appearance.TopNewRow.Options.UseFont = true;
      this.gvFlightData.Appearance.TopNewRow.Options.UseForeColor = true;
      this.gvFlightData.Columns.AddRange(new GridColumn[] {
        this.gcAction,
        this.gcRegistration,
        this.gcClient,
        this.gcFlightDate,
        this.gcFlights
      });
      this.gvFlightData.GridControl = this.grdFlightData;
      this.gvFlightData.Name = "gvFlightData";
      this.gvFlightData.OptionsView.ShowAutoFilterRow = true;
      this.gvFlightData.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
      this.gvFlightData.OptionsView.ShowFooter = true;
      this.gvFlightData.OptionsView.ShowGroupPanel = false;
      this.gvFlightData.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        new GridColumnSortInfo(this.gcFlightDate, DevExpress.Data.ColumnSortOrder.Ascending),
        new GridColumnSortInfo(this.gcRegistration, DevExpress.Data.ColumnSortOrder.Ascending)
      });
      //
      //gcAction
      //
      this.gcAction.ColumnEdit = this.repBtnAction;
      this.gcAction.Name = "gcAction";
      this.gcAction.OptionsColumn.AllowSize = false;
      this.gcAction.OptionsColumn.FixedWidth = true;
      this.gcAction.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
      this.gcAction.Visible = true;
      this.gcAction.VisibleIndex = 0;
      this.gcAction.Width = 45;
      //
      //repBtnAction
      //
      this.repBtnAction.AutoHeight = false;
      this.repBtnAction.Buttons.AddRange(new EditorButton[] {
        new EditorButton(ButtonPredefines.Glyph, "Details", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)
      });
      this.repBtnAction.Name = "repBtnAction";
      this.repBtnAction.Click += repBtnAction_Click;
      //
      //gcRegistration
      //
      this.gcRegistration.Caption = "Registration";
      this.gcRegistration.FieldName = "Registration";
      this.gcRegistration.Name = "gcRegistration";
      this.gcRegistration.OptionsColumn.AllowEdit = false;
      this.gcRegistration.OptionsColumn.ReadOnly = true;
      this.gcRegistration.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
      this.gcRegistration.Visible = true;
      this.gcRegistration.VisibleIndex = 2;
      this.gcRegistration.Width = 111;
      //
      //gcFlightDate
      //
      this.gcFlightDate.Caption = "Flight Date";
      this.gcFlightDate.FieldName = "FlightDate";
      this.gcFlightDate.Name = "gcFlightDate";
      this.gcFlightDate.OptionsColumn.AllowEdit = false;
      this.gcFlightDate.OptionsColumn.ReadOnly = true;
      this.gcFlightDate.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
      this.gcFlightDate.Visible = true;
      this.gcFlightDate.VisibleIndex = 1;
      this.gcFlightDate.Width = 142;

      //
      //gcFlights
      //
      this.gcFlights.Caption = "Quarantined";
      this.gcFlights.FieldName = "Flights";
      this.gcFlights.Name = "gcFlights";
      this.gcFlights.OptionsColumn.AllowEdit = false;
      this.gcFlights.OptionsColumn.ReadOnly = true;
      this.gcFlights.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
      this.gcFlights.Visible = true;
      this.gcFlights.VisibleIndex = 4;
      this.gcFlights.Width = 152;
      //
      //grdFlightData
      //
      this.grdFlightData.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grdFlightData.EmbeddedNavigator.Name = "";
      this.grdFlightData.Location = new System.Drawing.Point(0, 92);
      this.grdFlightData.MainView = this.gvFlightData;
      this.grdFlightData.Name = "grdFlightData";
      this.grdFlightData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.repBtnAction
      });
      this.grdFlightData.Size = new System.Drawing.Size(471, 604);
      this.grdFlightData.TabIndex = 10;
      this.grdFlightData.TabStop = false;
      this.grdFlightData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvFlightData });
      //
      //label1
      //
      this.label1.Location = new System.Drawing.Point(379, 219);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(100, 23);
      this.label1.TabIndex = 12;
      this.label1.Text = "label1";
      //
      //panelControl1
      //
      this.panelControl1.BackgroundImage = global::DordaVia.Properties.Resources.CarbonFibreLight;
      this.panelControl1.Controls.Add(this.dtEnd);
      this.panelControl1.Controls.Add(this.dtStart);
      this.panelControl1.Controls.Add(this.btnFetchData);
      this.panelControl1.Controls.Add(this.labelControl3);
      this.panelControl1.Controls.Add(this.labelControl1);
      this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelControl1.Location = new System.Drawing.Point(0, 26);
      this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
      this.panelControl1.LookAndFeel.UseWindowsXPTheme = true;
      this.panelControl1.Name = "panelControl1";
      this.panelControl1.Size = new System.Drawing.Size(471, 66);
      this.panelControl1.TabIndex = 13;
      this.panelControl1.Text = "panelControl1";
      //
      //dtEnd
      //
      this.dtEnd.EditValue = null;
      this.dtEnd.Location = new System.Drawing.Point(71, 33);
      this.dtEnd.Name = "dtEnd";
      this.dtEnd.Properties.Buttons.AddRange(new EditorButton[] {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.dtEnd.Size = new System.Drawing.Size(122, 20);
      this.dtEnd.TabIndex = 5;
      //
      //dtStart
      //
      this.dtStart.EditValue = null;
      this.dtStart.Location = new System.Drawing.Point(71, 7);
      this.dtStart.Name = "dtStart";
      this.dtStart.Properties.Buttons.AddRange(new EditorButton[] {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.dtStart.Size = new System.Drawing.Size(122, 20);
      this.dtStart.TabIndex = 4;
      //
      //btnFetchData
      //
      this.btnFetchData.Image = global::DordaVia.Properties.Resources.Refresh2;
      this.btnFetchData.Location = new System.Drawing.Point(209, 15);
      this.btnFetchData.Name = "btnFetchData";
      this.btnFetchData.Size = new System.Drawing.Size(107, 34);
      this.btnFetchData.TabIndex = 1;
      this.btnFetchData.Text = "Fetch Data";
      this.btnFetchData.Click += this.btnFetchData_Click;
      //
      //labelControl3
      //
      this.labelControl3.Location = new System.Drawing.Point(9, 36);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(44, 13);
      this.labelControl3.TabIndex = 0;
      this.labelControl3.Text = "End Date";
      //
      //labelControl1
      //
      this.labelControl1.Location = new System.Drawing.Point(9, 10);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(50, 13);
      this.labelControl1.TabIndex = 0;
      this.labelControl1.Text = "Start Date";

      //
      //gcClient
      //
      this.gcClient.Caption = "Client";
      this.gcClient.FieldName = "Client";
      this.gcClient.Name = "gcClient";
      this.gcClient.OptionsColumn.AllowEdit = false;
      this.gcClient.OptionsColumn.ReadOnly = true;
      this.gcClient.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
      this.gcClient.Visible = true;
      this.gcClient.VisibleIndex = 3;
      //
      //frmFlightQuarantine
      //
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(471, 696);
      this.Controls.Add(this.grdFlightData);
      this.Controls.Add(this.panelControl1);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
      this.Name = "frmFlightQuarantine";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Quarantined Flight Data";
      this.Load += frmFlightQuarantine_Load;
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvFlightData)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repBtnAction)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdFlightData)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      this.panelControl1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion

    /// <summary>
    /// Holds the collection currently bound to the grid; it is replaced on every fetch and after
    /// each details window closes.
    /// </summary>
    private cFlightQuarantineAircrafts _flightData;
    private System.Windows.Forms.Label label1;
    private GridColumn gcFlights;
    private GridColumn gcRegistration;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.DateEdit dtStart;
    private DevExpress.XtraEditors.DateEdit dtEnd;
    private DevExpress.XtraEditors.SimpleButton btnFetchData;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private GridColumn gcAction;
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnAction;
    private GridColumn gcClient;

    private void frmFlightQuarantine_Load(object sender, EventArgs e)
    {
      try {
        // The default range runs from a month back plus one day through today; for example, on the
        // 15th it starts on the 16th of the previous month.
        this.dtStart.DateTime = cGeneralFunctions.Today().AddMonths(-1).AddDays(1);
        this.dtEnd.DateTime = cGeneralFunctions.Today();
        // The warning appears every time the form loads, after the default dates are set.
        System.Windows.Forms.MessageBox.Show(this, "WARNING: If you use the regenerate function, please make sure that the issue is resolved before releasing the data. If no change results from regeneration, inform me so that we can adjust the report algorithm. Mitarix", "Quarantine Data Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      } catch (Exception ex) {
        cGeneralFunctions.ApplicationError(ex);
      }
    }
    private void btnClose_ItemClick(object sender, ItemClickEventArgs e)
    {
      try {
        this.Close();
      } catch (Exception ex) {
        cGeneralFunctions.ApplicationError(ex);
      }
    }
    private void btnFetchData_Click(object sender, EventArgs e)
    {
      try {
        this.Cursor = Cursors.WaitCursor;

        // A date-only pick arrives as midnight, so it is stretched to 23:59:59 of the same day to
        // take in that whole day. The widened value is written back to the editor, so a second
        // fetch sees hour 23 and does not extend it again.
        if (this.dtEnd.DateTime.Hour == 0) {
          this.dtEnd.DateTime = this.dtEnd.DateTime.AddDays(1).AddSeconds(-1);
        }

        //repository
        _flightData = new cFlightQuarantineAircrafts(this.dtStart.DateTime, this.dtEnd.DateTime);
        // Rebinding shows the new collection at once, and the grid's sort and footer totals then
        // apply to it.
        this.grdFlightData.DataSource = _flightData;
        this.Cursor = Cursors.Default;
      } catch (Exception ex) {
        // The cursor is reset here too, so a failed fetch does not leave the wait cursor on.
        this.Cursor = Cursors.Default;
        cGeneralFunctions.ApplicationError(ex);
      }
    }

    private void repBtnAction_Click(object sender, EventArgs e)
    {
      // This is null when no data row has focus, for example when the auto filter row is focused;
      // the check then skips opening a window.
      cFlightQuarantineAircraft flightData = (cFlightQuarantineAircraft)this.gvFlightData.GetRow(this.gvFlightData.FocusedRowHandle);
      if (flightData != null) {
        this.Cursor = Cursors.WaitCursor;
        frmFlightQuarantineDetail frmFlightQuarantineDetail = new frmFlightQuarantineDetail();
        frmFlightQuarantineDetail.Aircraft = new cAircraftMaint(flightData.AircraftId, "");
        frmFlightQuarantineDetail.FlightDate = flightData.FlightDate;
        this.Cursor = Cursors.Default;
        // ShowDialog waits until the details window closes, so the refresh below picks up any
        // changes made there.
        frmFlightQuarantineDetail.ShowDialog(this);
        // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
        // explicitly.
        frmFlightQuarantineDetail.Dispose();
        //refresh the data
        this.Cursor = Cursors.WaitCursor;
        // The reload reads the editors as they are now, and unlike the fetch button it does not
        // stretch a midnight end date to the end of that day.
        _flightData = new cFlightQuarantineAircrafts(this.dtStart.DateTime, this.dtEnd.DateTime);
        this.grdFlightData.DataSource = _flightData;
        this.Cursor = Cursors.Default;
      }
    }
  }
}
