/*
 * Shows one aircraft's flight records for a single day in a grid and colours each event time that
 * is estimated or out of order with its neighbours. The caller sets Aircraft and then FlightDate,
 * which fill the header label, the read-only sensor boxes, the two time pickers and the procedure
 * text. On load, the reload handler fetches the records, hides the columns for sensors that are
 * not set up, and widens the pickers to cover every record before binding the grid. Release sends
 * the flight date to the web service and closes the form. Regenerate rebuilds over the picker
 * range and then reloads the records. The RowCellStyle handler paints each cell as the grid draws
 * it.
 */
namespace DordaVia
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;
	using DordaVia.Properties;
	using DevExpress.Utils;
	using DevExpress.XtraBars;
    using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Base;

	/// <summary>
	/// The form holds no data of its own until its properties are set. The Load handler reads
	/// _aircraft, so Aircraft must be assigned before the form is shown, or the first load only
	/// reports an error.
	/// </summary>
	public class frmFlightQuarantineDetail : System.Windows.Forms.Form
	{
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar barMain;
		private DevExpress.XtraBars.BarButtonItem btnClose;
		private System.Windows.Forms.ImageList imlIcons;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraGrid.Views.Grid.GridView gvFlightData;
		private DevExpress.XtraGrid.Columns.GridColumn gcPowerStart;
		private DevExpress.XtraGrid.Columns.GridColumn gcBlockStart;
		private DevExpress.XtraGrid.Columns.GridColumn gcLanding;
		private DevExpress.XtraGrid.Columns.GridColumn gcEngineOff;
		private DevExpress.XtraGrid.GridControl grdFlightData;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraGrid.Columns.GridColumn gcBlockEnd;
		private DevExpress.XtraGrid.Columns.GridColumn gcEngineOn;
		private DevExpress.XtraGrid.Columns.GridColumn gcTakeoff;
		private DevExpress.XtraGrid.Columns.GridColumn gcDoorsOpened;
		/// <summary>
		/// This is the record list currently bound to the grid. Reload and Regenerate each replace
		/// it with a new list rather than refreshing it in place.
		/// </summary>
		private cFlightQuarantines _flightData;
		/// <summary>
		/// This field is assigned only through the Aircraft setter. Every handler reads its Id,
		/// HardwareType or Configuration, so a null here makes those handlers fail into their catch
		/// blocks.
		/// </summary>
		private cAircraftMaint _aircraft;
		/// <summary>
		/// This is the day whose records are loaded and released. It stays fixed while the pickers
		/// may be widened, so loading always queries this value and never the picker range.
		/// </summary>
		private DateTime _flightDate;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraGrid.Columns.GridColumn gcPowerEnd;
		private DevExpress.XtraGrid.Columns.GridColumn gcDoorsClosed;
		private DevExpress.XtraGrid.Columns.GridColumn gcFlightDate;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.SimpleButton btnReload;
		private DevExpress.XtraEditors.LabelControl lblAircraft;
		private DevExpress.XtraEditors.SimpleButton btnRelease;
		private DevExpress.XtraEditors.SimpleButton btnRegenerate;
		/// <summary>
		/// The four sensor boxes are disabled and read-only in the designer, so they only display
		/// the sensor setup chosen by the Aircraft setter.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit chkPower;
		private DevExpress.XtraEditors.CheckEdit chkTakeoff;
		private DevExpress.XtraEditors.CheckEdit chkBlock;
		private CheckEdit chkEngine;
        private DevExpress.XtraGrid.Columns.GridColumn gcStartLocation;
        private DevExpress.XtraGrid.Columns.GridColumn gcEndLocation;
        /// <summary>
        /// Holds a text form of the generate call for the current range. The FlightDate setter and
        /// Regenerate write it, and nothing in this form reads it back.
        /// </summary>
        private MemoEdit txtSQL;
        /// <summary>
        /// The start and end of the range passed to the rebuild call. Reload only ever moves them
        /// outward, and the FlightDate setter resets them to the whole day.
        /// </summary>
        private TimeEdit dteStart;
        private TimeEdit dteEnd;

		/// <summary>
		/// This property is write-only. The header shows the registration, then the hardware type
		/// in brackets, then the Id in parentheses, giving a label such as REG [Indigo One] (42).
		/// </summary>
		public cAircraftMaint Aircraft
		{
			set
			{
				_aircraft = value;
				lblAircraft.Text = _aircraft.Registration + " [" + _aircraft.HardwareType + "] (" + _aircraft.Id + ")";
				// Only "Indigo One" sets the sensor boxes. For any other hardware type they keep
				// their previous or designer state.
				switch (_aircraft.HardwareType)
				{
					case "Indigo One":
						// "N" is the configuration value that marks this sensor as in use. The
						// same test drives column visibility on reload.
						chkPower.Checked = (_aircraft.Configuration.PowerAction == "N");
						// The engine box tests the EngineOn digital input rather than an action
						// field, and it uses the same test that the engine columns use on reload.
						chkEngine.Checked = _aircraft.Configuration.CheckDigital(eDigitalInput.EngineOn, "N");
						chkBlock.Checked = (_aircraft.Configuration.BlockAction == "N");
						chkTakeoff.Checked = (_aircraft.Configuration.TakeoffAction == "N");
						break;
				}
			}
		}

		/// <summary>
		/// This property is write-only. Setting it resets both pickers to that day, which throws
		/// away any range that an earlier reload had widened.
		/// </summary>
		public DateTime FlightDate
		{
			set 
			{
				_flightDate = value;
				// FlightDate reads _aircraft.Id, so Aircraft must be set before FlightDate or this
				// setter throws. The end time is one second before the next midnight. For example,
				// 16 Jun 00:00 gives a range ending 16 Jun 23:59:59.
				dteStart.Time = _flightDate;
				dteEnd.Time = _flightDate.AddDays(1).AddSeconds(-1);
                // The text is built from the pickers rather than from _flightDate, so it always
                // matches the range shown on screen.
                txtSQL.Text = "exec pFlightFolio_Generate " + _aircraft.Id.ToString() + ",'" + dteStart.Time.ToString("dd MMM yyyy HH:mm:ss") + "','" + dteEnd.Time.ToString("dd MMM yyyy HH:mm:ss") + "', 1";
			}
		}

		/// <summary>
		/// The constructor leaves the form empty. Records are only loaded when the Load event
		/// fires.
		/// </summary>
		public frmFlightQuarantineDetail()
		{
			InitializeComponent();
			// This is set after InitializeComponent so it replaces the font-based scaling set up
			// there.
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		}


		/// <summary>
		/// Disposing the container also disposes the components that InitializeComponent registered
		/// in it, such as the bar manager and the image list.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFlightQuarantineDetail));
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.barMain = new DevExpress.XtraBars.Bar();
			this.btnClose = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.imlIcons = new System.Windows.Forms.ImageList(this.components);
			this.gvFlightData = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcFlightDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcPowerStart = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcDoorsClosed = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcEngineOn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcBlockStart = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcTakeoff = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcLanding = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcBlockEnd = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcEngineOff = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcDoorsOpened = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcPowerEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStartLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEndLocation = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grdFlightData = new DevExpress.XtraGrid.GridControl();
			this.label1 = new System.Windows.Forms.Label();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtSQL = new DevExpress.XtraEditors.MemoEdit();
            this.chkTakeoff = new DevExpress.XtraEditors.CheckEdit();
            this.chkBlock = new DevExpress.XtraEditors.CheckEdit();
            this.chkEngine = new DevExpress.XtraEditors.CheckEdit();
            this.chkPower = new DevExpress.XtraEditors.CheckEdit();
            this.lblAircraft = new DevExpress.XtraEditors.LabelControl();
            this.btnRegenerate = new DevExpress.XtraEditors.SimpleButton();
            this.btnRelease = new DevExpress.XtraEditors.SimpleButton();
            this.btnReload = new DevExpress.XtraEditors.SimpleButton();
            this.dteStart = new DevExpress.XtraEditors.TimeEdit();
            this.dteEnd = new DevExpress.XtraEditors.TimeEdit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvFlightData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdFlightData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTakeoff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBlock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEngine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).BeginInit();
            this.SuspendLayout();
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMain});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Images = this.imlIcons;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnClose});
			this.barManager1.MainMenu = this.barMain;
			this.barManager1.MaxItemId = 20;
			// 
			// barMain
			// 
			this.barMain.BarName = "Main";
			this.barMain.DockCol = 0;
			this.barMain.DockRow = 0;
			this.barMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.barMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClose)});
			this.barMain.OptionsBar.AllowQuickCustomization = false;
			this.barMain.OptionsBar.DisableClose = true;
			this.barMain.OptionsBar.DisableCustomization = true;
			this.barMain.OptionsBar.DrawDragBorder = false;
			this.barMain.OptionsBar.UseWholeRow = true;
			this.barMain.Text = "Main";
			// 
			// btnClose
			// 
			this.btnClose.Caption = "Close";
			this.btnClose.Glyph = global::DordaVia.Properties.Resources.close16;
			this.btnClose.Id = 3;
			this.btnClose.Name = "btnClose";
			this.btnClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
			// 
			// imlIcons
			// 
			this.imlIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlIcons.ImageStream")));
            this.imlIcons.TransparentColor = System.Drawing.Color.Transparent;
			this.imlIcons.Images.SetKeyName(0, "FlightData.ico");
			this.imlIcons.Images.SetKeyName(1, "Waypoint.ico");
			this.imlIcons.Images.SetKeyName(2, "Home.ico");
			// 
			// gvFlightData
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
            this.gvFlightData.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvFlightData.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvFlightData.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvFlightData.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvFlightData.Appearance.TopNewRow.Options.UseFont = true;
            this.gvFlightData.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvFlightData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcFlightDate,
            this.gcPowerStart,
            this.gcDoorsClosed,
            this.gcEngineOn,
            this.gcBlockStart,
            this.gcTakeoff,
            this.gcLanding,
            this.gcBlockEnd,
            this.gcEngineOff,
            this.gcDoorsOpened,
            this.gcPowerEnd,
            this.gcStartLocation,
            this.gcEndLocation});
            this.gvFlightData.GridControl = this.grdFlightData;
            this.gvFlightData.Name = "gvFlightData";
            this.gvFlightData.OptionsView.ShowFooter = true;
            this.gvFlightData.OptionsView.ShowGroupPanel = false;
            this.gvFlightData.RowHeight = 32;
            this.gvFlightData.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcPowerStart, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvFlightData.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvFlightData_RowCellStyle);
            // 
            // gcFlightDate
            // 
            this.gcFlightDate.Caption = "Flight Date";
            this.gcFlightDate.FieldName = "FlightDate";
            this.gcFlightDate.Name = "gcFlightDate";
            this.gcFlightDate.OptionsColumn.AllowEdit = false;
            this.gcFlightDate.OptionsColumn.ReadOnly = true;
            this.gcFlightDate.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcFlightDate.Visible = true;
            this.gcFlightDate.VisibleIndex = 0;
            this.gcFlightDate.Width = 64;
            // 
			// gcPowerStart
			// 
			this.gcPowerStart.Caption = "Power Start";
			this.gcPowerStart.FieldName = "PowerStart";
			this.gcPowerStart.Name = "gcPowerStart";
            this.gcPowerStart.OptionsColumn.AllowEdit = false;
            this.gcPowerStart.OptionsColumn.ReadOnly = true;
			this.gcPowerStart.Visible = true;
            this.gcPowerStart.VisibleIndex = 1;
            this.gcPowerStart.Width = 69;
			// 
			// gcDoorsClosed
			// 
			this.gcDoorsClosed.Caption = "Doors Closed";
			this.gcDoorsClosed.FieldName = "DoorsClosed";
			this.gcDoorsClosed.Name = "gcDoorsClosed";
            this.gcDoorsClosed.OptionsColumn.AllowEdit = false;
            this.gcDoorsClosed.OptionsColumn.ReadOnly = true;
			this.gcDoorsClosed.Visible = true;
            this.gcDoorsClosed.VisibleIndex = 2;
            this.gcDoorsClosed.Width = 88;
			// 
			// gcEngineOn
			// 
			this.gcEngineOn.Caption = "Engine On";
			this.gcEngineOn.FieldName = "EngineOn";
			this.gcEngineOn.Name = "gcEngineOn";
            this.gcEngineOn.OptionsColumn.AllowEdit = false;
            this.gcEngineOn.OptionsColumn.ReadOnly = true;
			this.gcEngineOn.Visible = true;
			this.gcEngineOn.VisibleIndex = 3;
			this.gcEngineOn.Width = 61;
			// 
			// gcBlockStart
			// 
			this.gcBlockStart.Caption = "Block Start";
			this.gcBlockStart.FieldName = "BlockStart";
			this.gcBlockStart.Name = "gcBlockStart";
            this.gcBlockStart.OptionsColumn.AllowEdit = false;
            this.gcBlockStart.OptionsColumn.ReadOnly = true;
			this.gcBlockStart.Visible = true;
            this.gcBlockStart.VisibleIndex = 4;
            this.gcBlockStart.Width = 63;
			// 
			// gcTakeoff
			// 
			this.gcTakeoff.Caption = "Takeoff";
			this.gcTakeoff.FieldName = "Takeoff";
			this.gcTakeoff.Name = "gcTakeoff";
            this.gcTakeoff.OptionsColumn.AllowEdit = false;
            this.gcTakeoff.OptionsColumn.ReadOnly = true;
			this.gcTakeoff.Visible = true;
            this.gcTakeoff.VisibleIndex = 5;
            this.gcTakeoff.Width = 49;
			// 
			// gcLanding
			// 
			this.gcLanding.Caption = "Landing";
			this.gcLanding.FieldName = "Landing";
			this.gcLanding.Name = "gcLanding";
            this.gcLanding.OptionsColumn.AllowEdit = false;
            this.gcLanding.OptionsColumn.ReadOnly = true;
			this.gcLanding.Visible = true;
            this.gcLanding.VisibleIndex = 6;
            this.gcLanding.Width = 49;
			// 
			// gcBlockEnd
			// 
			this.gcBlockEnd.Caption = "Block End";
			this.gcBlockEnd.FieldName = "BlockEnd";
			this.gcBlockEnd.Name = "gcBlockEnd";
            this.gcBlockEnd.OptionsColumn.AllowEdit = false;
            this.gcBlockEnd.OptionsColumn.ReadOnly = true;
			this.gcBlockEnd.Visible = true;
            this.gcBlockEnd.VisibleIndex = 7;
            this.gcBlockEnd.Width = 57;
			// 
			// gcEngineOff
			// 
			this.gcEngineOff.Caption = "Engine Off";
			this.gcEngineOff.FieldName = "EngineOff";
			this.gcEngineOff.Name = "gcEngineOff";
            this.gcEngineOff.OptionsColumn.AllowEdit = false;
            this.gcEngineOff.OptionsColumn.ReadOnly = true;
			this.gcEngineOff.Visible = true;
            this.gcEngineOff.VisibleIndex = 8;
            this.gcEngineOff.Width = 63;
			// 
			// gcDoorsOpened
			// 
			this.gcDoorsOpened.Caption = "Doors Opened";
			this.gcDoorsOpened.FieldName = "DoorsOpened";
			this.gcDoorsOpened.Name = "gcDoorsOpened";
            this.gcDoorsOpened.OptionsColumn.AllowEdit = false;
            this.gcDoorsOpened.OptionsColumn.ReadOnly = true;
			this.gcDoorsOpened.Visible = true;
            this.gcDoorsOpened.VisibleIndex = 9;
            this.gcDoorsOpened.Width = 81;
			// 
			// gcPowerEnd
			// 
			this.gcPowerEnd.Caption = "Power End";
			this.gcPowerEnd.FieldName = "PowerEnd";
			this.gcPowerEnd.Name = "gcPowerEnd";
            this.gcPowerEnd.OptionsColumn.AllowEdit = false;
            this.gcPowerEnd.OptionsColumn.ReadOnly = true;
            this.gcPowerEnd.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
			this.gcPowerEnd.Visible = true;
            this.gcPowerEnd.VisibleIndex = 10;
            this.gcPowerEnd.Width = 63;
            // 
            // gcStartLocation
            // 
            this.gcStartLocation.Caption = "Start Location";
            this.gcStartLocation.FieldName = "StartLocation";
            this.gcStartLocation.Name = "gcStartLocation";
            this.gcStartLocation.OptionsColumn.AllowEdit = false;
            this.gcStartLocation.OptionsColumn.ReadOnly = true;
            this.gcStartLocation.Visible = true;
            this.gcStartLocation.VisibleIndex = 11;
            // 
            // gcEndLocation
            // 
            this.gcEndLocation.Caption = "End Location";
            this.gcEndLocation.FieldName = "EndLocation";
            this.gcEndLocation.Name = "gcEndLocation";
            this.gcEndLocation.OptionsColumn.AllowEdit = false;
            this.gcEndLocation.OptionsColumn.ReadOnly = true;
            this.gcEndLocation.Visible = true;
            this.gcEndLocation.VisibleIndex = 12;
            // 
			// grdFlightData
			// 
			this.grdFlightData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdFlightData.EmbeddedNavigator.Name = "";
			this.grdFlightData.Location = new System.Drawing.Point(0, 97);
			this.grdFlightData.MainView = this.gvFlightData;
			this.grdFlightData.Name = "grdFlightData";
			this.grdFlightData.Size = new System.Drawing.Size(1160, 364);
			this.grdFlightData.TabIndex = 10;
			this.grdFlightData.TabStop = false;
			this.grdFlightData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFlightData});
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(379, 219);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 23);
			this.label1.TabIndex = 12;
			this.label1.Text = "label1";
            // 
			// panelControl1
			// 
            this.panelControl1.BackgroundImage = global::DordaVia.Properties.Resources.CarbonFibreLight;
            this.panelControl1.Controls.Add(this.dteEnd);
            this.panelControl1.Controls.Add(this.dteStart);
            this.panelControl1.Controls.Add(this.txtSQL);
			this.panelControl1.Controls.Add(this.chkTakeoff);
			this.panelControl1.Controls.Add(this.chkBlock);
			this.panelControl1.Controls.Add(this.chkEngine);
			this.panelControl1.Controls.Add(this.chkPower);
			this.panelControl1.Controls.Add(this.lblAircraft);
			this.panelControl1.Controls.Add(this.btnRegenerate);
			this.panelControl1.Controls.Add(this.btnRelease);
			this.panelControl1.Controls.Add(this.btnReload);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(0, 26);
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.panelControl1.LookAndFeel.UseWindowsXPTheme = true;
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(1160, 71);
			this.panelControl1.TabIndex = 13;
            // 
			// txtSQL
            // 
            this.txtSQL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSQL.Location = new System.Drawing.Point(719, 7);
            this.txtSQL.Name = "txtSQL";
            this.txtSQL.Size = new System.Drawing.Size(429, 53);
            this.txtSQL.TabIndex = 4;
			// 
			// chkTakeoff
			// 
			this.chkTakeoff.Enabled = false;
            this.chkTakeoff.Location = new System.Drawing.Point(581, 38);
            this.chkTakeoff.Name = "chkTakeoff";
            this.chkTakeoff.Properties.Caption = "TAKEOFF/LANDING";
            this.chkTakeoff.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkTakeoff.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkTakeoff.Properties.ReadOnly = true;
            this.chkTakeoff.Size = new System.Drawing.Size(132, 22);
            this.chkTakeoff.TabIndex = 3;
			// 
			// chkBlock
			// 
			this.chkBlock.Enabled = false;
            this.chkBlock.Location = new System.Drawing.Point(581, 10);
            this.chkBlock.Name = "chkBlock";
            this.chkBlock.Properties.Caption = "BLOCK START/STOP";
            this.chkBlock.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkBlock.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkBlock.Properties.ReadOnly = true;
            this.chkBlock.Size = new System.Drawing.Size(132, 22);
            this.chkBlock.TabIndex = 3;
			// 
			// chkEngine
			// 
			this.chkEngine.Enabled = false;
			this.chkEngine.Location = new System.Drawing.Point(443, 38);
			this.chkEngine.Name = "chkEngine";
			this.chkEngine.Properties.Caption = "ENGINE ON/OFF";
			this.chkEngine.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.chkEngine.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.chkEngine.Properties.ReadOnly = true;
			this.chkEngine.Size = new System.Drawing.Size(132, 22);
			this.chkEngine.TabIndex = 3;
			// 
			// chkPower
			// 
			this.chkPower.Enabled = false;
			this.chkPower.Location = new System.Drawing.Point(443, 10);
			this.chkPower.Name = "chkPower";
			this.chkPower.Properties.Caption = "POWER ON/OFF";
			this.chkPower.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.chkPower.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.chkPower.Properties.ReadOnly = true;
			this.chkPower.Size = new System.Drawing.Size(132, 22);
			this.chkPower.TabIndex = 3;
			// 
			// lblAircraft
			// 
			this.lblAircraft.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAircraft.Appearance.Options.UseFont = true;
			this.lblAircraft.Location = new System.Drawing.Point(12, 7);
			this.lblAircraft.Name = "lblAircraft";
			this.lblAircraft.Size = new System.Drawing.Size(43, 13);
			this.lblAircraft.TabIndex = 2;
			this.lblAircraft.Text = "Aircraft";
			// 
			// btnRegenerate
			// 
			this.btnRegenerate.Image = global::DordaVia.Properties.Resources.AircraftType;
			this.btnRegenerate.Location = new System.Drawing.Point(190, 26);
			this.btnRegenerate.Name = "btnRegenerate";
			this.btnRegenerate.Size = new System.Drawing.Size(107, 34);
			this.btnRegenerate.TabIndex = 1;
			this.btnRegenerate.Text = "Regenerate";
			this.btnRegenerate.Click += new System.EventHandler(this.btnRegenerate_Click);
			// 
			// btnRelease
			// 
			this.btnRelease.Image = global::DordaVia.Properties.Resources.Wizard;
			this.btnRelease.Location = new System.Drawing.Point(98, 26);
			this.btnRelease.Name = "btnRelease";
			this.btnRelease.Size = new System.Drawing.Size(86, 34);
			this.btnRelease.TabIndex = 1;
			this.btnRelease.Text = "Release";
			this.btnRelease.Click += new System.EventHandler(this.btnRelease_Click);
			// 
			// btnReload
			// 
			this.btnReload.Image = global::DordaVia.Properties.Resources.Refresh2;
			this.btnReload.Location = new System.Drawing.Point(7, 26);
			this.btnReload.Name = "btnReload";
			this.btnReload.Size = new System.Drawing.Size(85, 34);
			this.btnReload.TabIndex = 1;
			this.btnReload.Text = "Reload";
			this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
			// 
            // dteStart
            // 
            this.dteStart.EditValue = new System.DateTime(2010, 6, 16, 0, 0, 0, 0);
            this.dteStart.Location = new System.Drawing.Point(309, 9);
            this.dteStart.Name = "dteStart";
            this.dteStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteStart.Properties.DisplayFormat.FormatString = "g";
            this.dteStart.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.dteStart.Properties.HideSelection = false;
            this.dteStart.Properties.Mask.EditMask = "g";
            this.dteStart.Size = new System.Drawing.Size(128, 20);
            this.dteStart.TabIndex = 5;
            // 
            // dteEnd
            // 
            this.dteEnd.EditValue = new System.DateTime(2010, 6, 16, 0, 0, 0, 0);
            this.dteEnd.Location = new System.Drawing.Point(309, 37);
            this.dteEnd.Name = "dteEnd";
            this.dteEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteEnd.Properties.DisplayFormat.FormatString = "g";
            this.dteEnd.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.dteEnd.Properties.HideSelection = false;
            this.dteEnd.Properties.Mask.EditMask = "g";
            this.dteEnd.Size = new System.Drawing.Size(128, 20);
            this.dteEnd.TabIndex = 5;
            // 
			// frmFlightQuarantineDetail
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1160, 461);
			this.Controls.Add(this.grdFlightData);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmFlightQuarantineDetail";
			this.Text = "Flight Quarantine Detail";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.frmFlightQuarantineDetail_Load);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvFlightData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdFlightData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTakeoff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBlock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEngine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion


		#region Event Handlers
		/// <summary>
		/// Closing follows the form's normal close path. Any exception raised there is reported
		/// instead of being thrown.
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
		/// Builds a fresh record list, sets column visibility for the hardware type, widens the
		/// pickers to fit the data and then binds the grid. The Load handler runs this same method.
		/// </summary>
		private void btnReload_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				// Each reload queries afresh for the aircraft and the flight date. The pickers do
				// not filter what is loaded.
				_flightData = new cFlightQuarantines(_aircraft, _flightDate);
				// Both Indigo types hide the columns for sensors that are not set up. Any other
				// type keeps every column visible as designed.
				switch (_aircraft.HardwareType)
				{
				case "Indigo One" :
				case "Indigo One Remote" :
					// Each pair of start and end columns uses one shared test, so the two columns
					// of a pair always show or hide together.
					gcPowerStart.Visible = (_aircraft.Configuration.PowerAction == "N");
					gcPowerEnd.Visible = (_aircraft.Configuration.PowerAction == "N");
					// Both door columns are driven by the DoorOpen input, for the closed time as
					// well as the opened time.
					gcDoorsClosed.Visible = _aircraft.Configuration.CheckDigital(eDigitalInput.DoorOpen, "N");
					gcDoorsOpened.Visible = _aircraft.Configuration.CheckDigital(eDigitalInput.DoorOpen, "N");
					gcEngineOn.Visible = _aircraft.Configuration.CheckDigital(eDigitalInput.EngineOn, "N");
					gcEngineOff.Visible = _aircraft.Configuration.CheckDigital(eDigitalInput.EngineOn, "N");
					gcBlockStart.Visible = (_aircraft.Configuration.BlockAction == "N");
					gcBlockEnd.Visible = (_aircraft.Configuration.BlockAction == "N");
					break;
				}
				// Only the power start and power end times affect the range. The pickers are not
				// reset before this loop, so a second reload starts from whatever range the first
				// reload left.
				foreach (cFlightQuarantine dr in _flightData)
				{
                    // This loop only ever widens the picker range so that it covers every loaded
                    // record. An estimated power start is pulled back one more hour, so an
                    // estimated 05:30 start makes the range begin at 04:30.
                    if (dr.PowerStartDT < dteStart.Time) dteStart.Time = dr.PowerStartDT.AddHours(dr.PowerStartCalc ? -1 : 0);
                    // Likewise, an estimated power end pushes the range one hour past the record,
                    // so an estimated 22:10 end becomes 23:10.
                    if (dr.PowerEndDT > dteEnd.Time) dteEnd.Time = dr.PowerEndDT.AddHours(dr.PowerEndCalc ? 1 : 0);
				}
                // The data is bound after the range is widened, so the pickers already match the
                // grid when it first paints.
                grdFlightData.DataSource = _flightData;
				// The cursor is restored on both the success and the error path, so a failed load
				// never leaves the wait cursor showing.
				Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				// If the exception happens before binding, the grid keeps its old data source even
				// though _flightData may already hold the new list.
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		/// <summary>
		/// This runs for every painted cell, so it must stay cheap. Any exception is reported
		/// instead of being thrown out of the paint cycle.
		/// </summary>
		private void gvFlightData_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
		{
			try
			{
				// The row is read from the view that raised the event, while the focused-row test
				// below uses gvFlightData directly. This form registers only that one view.
				GridView View = sender as GridView;
				// The cast relies on the list holding cFlightQuarantine items. The reload loop
				// enumerates the same list as that type.
				cFlightQuarantine dr = (cFlightQuarantine)View.GetRow(e.RowHandle);
				// Negative handles are not data rows, and the focused row is left alone so its
				// selection highlight still shows.
				if (dr != null && e.RowHandle >= 0 && e.RowHandle != gvFlightData.FocusedRowHandle)
				{
					// Cells are matched by column Name, not FieldName, so renaming a column object
					// drops its colouring. Columns with no case here, such as Flight Date and the
					// two locations, keep the row style.
					switch (e.Column.Name)
					{
						// Power start has no earlier neighbour, so it is only ever coloured as
						// estimated.
						case "gcPowerStart" :
							// Each case in this switch uses the blue shades for a value flagged as
							// estimated by its Calc property.
							if (dr.PowerStartCalc)
							{
								e.Appearance.BackColor = System.Drawing.Color.SlateBlue;
								e.Appearance.BackColor2 = System.Drawing.Color.LightSteelBlue;
								e.Appearance.GradientMode = LinearGradientMode.Vertical;
							}
							break;
						// Red is checked before blue, so an estimated time that is also out of
						// order shows red. For example, doors closed at 09:05 with engine on at
						// 09:00 is later than its successor, so the cell turns red even when
						// DoorsClosedCalc is set.
						case "gcDoorsClosed" :
							// A default DateTime means the event was not recorded. Each ordering
							// test is skipped when either value is missing, so gaps are never
							// flagged as out of order.
							if (dr.DoorsClosedDT != new DateTime() &&
								((dr.DoorsClosedDT > dr.EngineOnDT && dr.EngineOnDT != new DateTime()) ||
								(dr.DoorsClosedDT < dr.PowerStartDT && dr.PowerStartDT != new DateTime())))
							{
								// Red means the event falls outside the expected sequence: power
								// start, doors closed, engine on, block start, takeoff, landing,
								// block end, engine off, doors opened, power end. Each cell is
								// checked only against its neighbours in that sequence.
								e.Appearance.BackColor = System.Drawing.Color.Crimson;
								e.Appearance.BackColor2 = System.Drawing.Color.Red;
								e.Appearance.GradientMode = LinearGradientMode.Vertical;
							}
							else if (dr.DoorsClosedCalc)
							{
								e.Appearance.BackColor = System.Drawing.Color.SlateBlue;
								e.Appearance.BackColor2 = System.Drawing.Color.LightSteelBlue;
								e.Appearance.GradientMode = LinearGradientMode.Vertical;
							}
							break;
						// Engine on must fall between doors closed and block start. For example,
						// engine on at 09:10 with block start at 09:08 turns the cell red.
						case "gcEngineOn" :
							if (dr.EngineOnDT != new DateTime() &&
								((dr.EngineOnDT > dr.BlockStartDT && dr.BlockStartDT != new DateTime()) ||
								(dr.EngineOnDT < dr.DoorsClosedDT && dr.DoorsClosedDT != new DateTime())))
							{
								e.Appearance.BackColor = System.Drawing.Color.Crimson;
								e.Appearance.BackColor2 = System.Drawing.Color.Red;
								e.Appearance.GradientMode = LinearGradientMode.Vertical;
							}
							else if (dr.EngineOnCalc)
							{
								e.Appearance.BackColor = System.Drawing.Color.SlateBlue;
								e.Appearance.BackColor2 = System.Drawing.Color.LightSteelBlue;
								e.Appearance.GradientMode = LinearGradientMode.Vertical;
							}
							break;
						// Block start is checked against takeoff, which the record stores as
						// FlightStartDT.
						case "gcBlockStart" :
							if (dr.BlockStartDT != new DateTime() &&
								((dr.BlockStartDT > dr.FlightStartDT && dr.FlightStartDT != new DateTime()) ||
								(dr.BlockStartDT < dr.EngineOnDT && dr.EngineOnDT != new DateTime())))
							{
								e.Appearance.BackColor = System.Drawing.Color.Crimson;
								e.Appearance.BackColor2 = System.Drawing.Color.Red;
								e.Appearance.GradientMode = LinearGradientMode.Vertical;
							}
							else if (dr.BlockStartCalc)
							{
								e.Appearance.BackColor = System.Drawing.Color.SlateBlue;
								e.Appearance.BackColor2 = System.Drawing.Color.LightSteelBlue;
								e.Appearance.GradientMode = LinearGradientMode.Vertical;
							}
							break;
						// Takeoff is read from FlightStartDT and must fall between block start and
						// landing, which is FlightEndDT. Its estimate flag is TakeoffCalc.
						case "gcTakeoff" :
							if (dr.FlightStartDT != new DateTime() &&
								((dr.FlightStartDT > dr.FlightEndDT && dr.FlightEndDT != new DateTime()) ||
								(dr.FlightStartDT < dr.BlockStartDT && dr.BlockStartDT != new DateTime())))
							{
								e.Appearance.BackColor = System.Drawing.Color.Crimson;
								e.Appearance.BackColor2 = System.Drawing.Color.Red;
								e.Appearance.GradientMode = LinearGradientMode.Vertical;
							}
							else if (dr.TakeoffCalc)
							{
								e.Appearance.BackColor = System.Drawing.Color.SlateBlue;
								e.Appearance.BackColor2 = System.Drawing.Color.LightSteelBlue;
								e.Appearance.GradientMode = LinearGradientMode.Vertical;
							}
							break;
						// Landing is read from FlightEndDT and must fall between takeoff and block
						// end. The tests use strict comparisons, so a landing equal to block end,
						// with both at 14:20, is not red.
						case "gcLanding" :
							if (dr.FlightEndDT != new DateTime() &&
								((dr.FlightEndDT > dr.BlockEndDT && dr.BlockEndDT != new DateTime()) ||
								(dr.FlightEndDT < dr.FlightStartDT && dr.FlightStartDT != new DateTime())))
							{
								e.Appearance.BackColor = System.Drawing.Color.Crimson;
								e.Appearance.BackColor2 = System.Drawing.Color.Red;
								e.Appearance.GradientMode = LinearGradientMode.Vertical;
							}
							else if (dr.LandingCalc)
							{
								e.Appearance.BackColor = System.Drawing.Color.SlateBlue;
								e.Appearance.BackColor2 = System.Drawing.Color.LightSteelBlue;
								e.Appearance.GradientMode = LinearGradientMode.Vertical;
							}
							break;
						// Block end must fall between landing and engine off.
						case "gcBlockEnd" :
							if (dr.BlockEndDT != new DateTime() &&
								((dr.BlockEndDT > dr.EngineOffDT && dr.EngineOffDT != new DateTime()) ||
								(dr.BlockEndDT < dr.FlightStartDT && dr.FlightStartDT != new DateTime())))
							{
								e.Appearance.BackColor = System.Drawing.Color.Crimson;
								e.Appearance.BackColor2 = System.Drawing.Color.Red;
								e.Appearance.GradientMode = LinearGradientMode.Vertical;
							}
							else if (dr.BlockEndCalc)
							{
								e.Appearance.BackColor = System.Drawing.Color.SlateBlue;
								e.Appearance.BackColor2 = System.Drawing.Color.LightSteelBlue;
								e.Appearance.GradientMode = LinearGradientMode.Vertical;
							}
							break;
						// Engine off must fall between block end and doors opened.
						case "gcEngineOff" :
							if (dr.EngineOffDT != new DateTime() &&
								((dr.EngineOffDT > dr.DoorsOpenedDT && dr.DoorsOpenedDT != new DateTime()) ||
								(dr.EngineOffDT < dr.BlockEndDT && dr.BlockEndDT != new DateTime())))
							{
								e.Appearance.BackColor = System.Drawing.Color.Crimson;
								e.Appearance.BackColor2 = System.Drawing.Color.Red;
								e.Appearance.GradientMode = LinearGradientMode.Vertical;
							}
							else if (dr.EngineOffCalc)
							{
								e.Appearance.BackColor = System.Drawing.Color.SlateBlue;
								e.Appearance.BackColor2 = System.Drawing.Color.LightSteelBlue;
								e.Appearance.GradientMode = LinearGradientMode.Vertical;
							}
							break;
						// Doors opened must fall between engine off and power end.
						case "gcDoorsOpened" :
							if (dr.DoorsOpenedDT != new DateTime() &&
								((dr.DoorsOpenedDT > dr.PowerEndDT && dr.PowerEndDT != new DateTime()) ||
								(dr.DoorsOpenedDT < dr.EngineOffDT && dr.EngineOffDT != new DateTime())))
							{
								e.Appearance.BackColor = System.Drawing.Color.Crimson;
								e.Appearance.BackColor2 = System.Drawing.Color.Red;
								e.Appearance.GradientMode = LinearGradientMode.Vertical;
							}
							else if (dr.DoorsOpenedCalc)
							{
								e.Appearance.BackColor = System.Drawing.Color.SlateBlue;
								e.Appearance.BackColor2 = System.Drawing.Color.LightSteelBlue;
								e.Appearance.GradientMode = LinearGradientMode.Vertical;
							}
							break;
						case "gcPowerEnd" :
							if (dr.PowerEndDT != new DateTime() &&
								((dr.DoorsOpenedDT > dr.PowerEndDT && dr.PowerEndDT != new DateTime()) ||
								(dr.DoorsOpenedDT < dr.EngineOffDT && dr.EngineOffDT != new DateTime())))
							{
								e.Appearance.BackColor = System.Drawing.Color.Crimson;
								e.Appearance.BackColor2 = System.Drawing.Color.Red;
								e.Appearance.GradientMode = LinearGradientMode.Vertical;
							}
							else if (dr.PowerEndCalc)
							{
								e.Appearance.BackColor = System.Drawing.Color.SlateBlue;
								e.Appearance.BackColor2 = System.Drawing.Color.LightSteelBlue;
								e.Appearance.GradientMode = LinearGradientMode.Vertical;
							}
							break;
					}
				}
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

        private void frmFlightQuarantineDetail_Load(object sender, EventArgs e)
        {
            // The form fills itself on load by reusing the reload handler. That handler never
            // reads its arguments, so passing null is fine.
            btnReload_Click(null, null);
        }
		#endregion


		/// <summary>
		/// Sends the subscription key, the aircraft Id, the flight date and the logon to the web
		/// service. Only _flightDate is used here, and the picker range plays no part.
		/// </summary>
		private void btnRelease_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				// The form closes only after the release call returns. On failure it stays open
				// and the cursor is reset so the user can retry.
				ApexServices.WS.maintFlightFolioRelease(cGeneralFunctions.Subscription.Key, _aircraft.Id, _flightDate, cGeneralFunctions.Subscription.Logon);
				// On success the wait cursor is not reset, because the form is closing.
				Close();
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		/// <summary>
		/// Rebuilds over the picker range, updates the procedure text to match that range, and then
		/// reloads the records into the grid.
		/// </summary>
		private void btnRegenerate_Click(object sender, EventArgs e)
		{
			try
			{
                Cursor = Cursors.WaitCursor;
                // The rebuild uses whatever range is in the pickers, which may be wider than the
                // flight date after a reload.
                ApexServices.WS.maintFlightFolioRebuild(cGeneralFunctions.Subscription.Key, _aircraft.Id, dteStart.Time, dteEnd.Time);             
                // Builds the same text as the FlightDate setter, now from the range that may have
                // been widened. The "MMM" format writes the month name in the current culture.
                txtSQL.Text = "exec pFlightFolio_Generate " + _aircraft.Id.ToString() + ",'" + dteStart.Time.ToString("dd MMM yyyy HH:mm:ss") + "','" + dteEnd.Time.ToString("dd MMM yyyy HH:mm:ss") + "', 1";
                // The records are reloaded for _flightDate only, and column visibility is not
                // recomputed here.
                _flightData = new cFlightQuarantines(_aircraft, _flightDate);
				// Unlike reload, this load does not widen the pickers again afterwards.
				grdFlightData.DataSource = _flightData;
				Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				cGeneralFunctions.ApplicationError(ex);
			}
		}
	}
}
