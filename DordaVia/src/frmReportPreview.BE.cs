/*
 * Lets the user set the date range or day count for a cReport, then validates, saves and generates
 * it. The Report setter picks which editors are shown for the report type and loads them from the
 * report, and Preview stores a flag for generation. The Generate button runs SetReportOptions to
 * copy the editor values into the report, then CheckReportOptions to apply per-type rules, then
 * Persist and GenerateReport, and closes the form only on success. The time editors fold their
 * hour and minute into the matching date editors, so the date editors carry the full timestamps.
 * Report must be set before Generate is clicked, because every handler uses _report.
 */
#region USING DIRECTIVES

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;

using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.Data;

#endregion // using

namespace DordaVia
{
	/// <summary>
	/// Report Generation Form
	/// </summary>
	public class frmReportPreview : Form
	{
		#region IMPORTED METHODS

		/// <summary>
		/// Win32 lookup of a top-level window by class name or title; returns a zero handle when
		/// nothing matches.
		/// </summary>
		[DllImport("USER32.DLL")]
		public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

		/// <summary>
		/// Win32 call that asks to bring the given window to the foreground; returns false when the
		/// request is refused.
		/// </summary>
		[DllImport("USER32.DLL")]
		public static extern bool SetForegroundWindow(IntPtr hWnd);

		#endregion // IMPORTED METHODS

		#region WINFORM DESIGNER DECLARATIONS

		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar2;
		private DevExpress.XtraBars.BarButtonItem btnClose;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private System.ComponentModel.IContainer components;

		private DevExpress.XtraBars.BarButtonItem btnRunReport;
		/// <summary>
		/// Whole-number day count, shown only for the inactive-aircraft report; the Report setter
		/// replaces its default of 7 with the report's NumberOfDays.
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit spnDays;
		private DevExpress.XtraEditors.LabelControl lblDays;
		/// <summary>
		/// Hour-and-minute picker whose changes are copied into dteEnd with seconds dropped;
		/// tmeStart does the same for dteStart.
		/// </summary>
		private DevExpress.XtraEditors.TimeEdit tmeEnd;
		private DevExpress.XtraEditors.TimeEdit tmeStart;
		private DevExpress.XtraEditors.LabelControl lblFrom;
		private DevExpress.XtraEditors.LabelControl lblTo;
		/// <summary>
		/// Holds S (index 0, single date) or R (index 1, range); the index drives the visibility in
		/// rgDate_SelectedIndexChanged and how SetReportOptions builds the dates.
		/// </summary>
		private DevExpress.XtraEditors.RadioGroup rgDate;

		/// <summary>
		/// Report being edited; assigned through Report and read by every handler, so it must be
		/// set before the form is used.
		/// </summary>
		private cReport _report;
		private DevExpress.XtraEditors.DateEdit dteEnd;
		private DevExpress.XtraEditors.DateEdit dteStart;
		private DevExpress.XtraEditors.LabelControl lblTimezone;
		/// <summary>
		/// Passed to GenerateReport as its preview argument; stays true unless the Preview setter
		/// changes it.
		/// </summary>
		private bool _preview = true;

		#endregion // WINFORM DESIGNER DECLARATIONS

		#region CONSTRUCTOR, DESTRUCTOR

		/// <summary>
		/// Constructor
		/// </summary>
		public frmReportPreview()
		{
			InitializeComponent();
			// Applied after the designer code has run, so DPI-based scaling replaces the
			// font-based base size set there.
			this.AutoScaleMode = AutoScaleMode.Dpi;
		}

		#region Dispose(bool disposing)

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container's components, including the bar manager, are disposed only on an
			// explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion // Dispose()

		#endregion CONSTRUCTOR, DESTRUCTOR

		#region WINFORM DESIGNER CODE

		#region InitializeComponent()

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar2 = new DevExpress.XtraBars.Bar();
			this.btnClose = new DevExpress.XtraBars.BarButtonItem();
			this.btnRunReport = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.spnDays = new DevExpress.XtraEditors.SpinEdit();
			this.lblDays = new DevExpress.XtraEditors.LabelControl();
			this.tmeEnd = new DevExpress.XtraEditors.TimeEdit();
			this.tmeStart = new DevExpress.XtraEditors.TimeEdit();
			this.lblFrom = new DevExpress.XtraEditors.LabelControl();
			this.lblTo = new DevExpress.XtraEditors.LabelControl();
			this.rgDate = new DevExpress.XtraEditors.RadioGroup();
			this.dteStart = new DevExpress.XtraEditors.DateEdit();
			this.dteEnd = new DevExpress.XtraEditors.DateEdit();
			this.lblTimezone = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spnDays.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tmeEnd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tmeStart.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rgDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).BeginInit();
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
            this.btnRunReport});
			this.barManager1.MainMenu = this.bar2;
			this.barManager1.MaxItemId = 28;
			// 
			// bar2
			// 
			this.bar2.BarName = "Custom 2";
			this.bar2.DockCol = 0;
			this.bar2.DockRow = 0;
			this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRunReport, true)});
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
			// btnRunReport
			// 
			this.btnRunReport.Caption = "Generate Report";
			this.btnRunReport.Glyph = global::DordaVia.Properties.Resources.Print16;
			this.btnRunReport.Id = 18;
			this.btnRunReport.Name = "btnRunReport";
			this.btnRunReport.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnRunReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRunReport_ItemClick);
			// 
			// spnDays
			// 
			this.spnDays.EditValue = new decimal(new int[] {
            7,
            0,
            0,
            0});
			this.spnDays.Location = new System.Drawing.Point(88, 35);
			this.spnDays.Name = "spnDays";
			this.spnDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spnDays.Properties.IsFloatValue = false;
			this.spnDays.Properties.Mask.EditMask = "N00";
			this.spnDays.Size = new System.Drawing.Size(58, 20);
			this.spnDays.TabIndex = 1;
			this.spnDays.Visible = false;
			// 
			// lblDays
			// 
			this.lblDays.Location = new System.Drawing.Point(6, 38);
			this.lblDays.Name = "lblDays";
			this.lblDays.Size = new System.Drawing.Size(77, 13);
			this.lblDays.TabIndex = 11;
			this.lblDays.Text = "Number of Days";
			this.lblDays.Visible = false;
			// 
			// tmeEnd
			// 
			this.tmeEnd.EditValue = new System.DateTime(2010, 6, 15, 18, 45, 52, 428);
			this.tmeEnd.Location = new System.Drawing.Point(244, 64);
			this.tmeEnd.Name = "tmeEnd";
			this.tmeEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.tmeEnd.Properties.DisplayFormat.FormatString = "HH:mm";
			this.tmeEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.tmeEnd.Properties.EditFormat.FormatString = "HH:mm";
			this.tmeEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.tmeEnd.Properties.Mask.EditMask = "HH:mm";
			this.tmeEnd.Size = new System.Drawing.Size(63, 20);
			this.tmeEnd.TabIndex = 5;
			this.tmeEnd.Visible = false;
			this.tmeEnd.EditValueChanged += new System.EventHandler(this.tmeEnd_EditValueChanged);
			// 
			// tmeStart
			// 
			this.tmeStart.EditValue = new System.DateTime(2010, 6, 15, 18, 45, 36, 526);
			this.tmeStart.Location = new System.Drawing.Point(244, 35);
			this.tmeStart.Name = "tmeStart";
			this.tmeStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.tmeStart.Properties.DisplayFormat.FormatString = "HH:mm";
			this.tmeStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.tmeStart.Properties.EditFormat.FormatString = "HH:mm";
			this.tmeStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.tmeStart.Properties.Mask.EditMask = "HH:mm";
			this.tmeStart.Size = new System.Drawing.Size(63, 20);
			this.tmeStart.TabIndex = 3;
			this.tmeStart.Visible = false;
			this.tmeStart.EditValueChanged += new System.EventHandler(this.tmeStart_EditValueChanged);
			// 
			// lblFrom
			// 
			this.lblFrom.Location = new System.Drawing.Point(117, 38);
			this.lblFrom.Name = "lblFrom";
			this.lblFrom.Size = new System.Drawing.Size(23, 13);
			this.lblFrom.TabIndex = 12;
			this.lblFrom.Text = "Date";
			this.lblFrom.Visible = false;
			// 
			// lblTo
			// 
			this.lblTo.Location = new System.Drawing.Point(117, 67);
			this.lblTo.Name = "lblTo";
			this.lblTo.Size = new System.Drawing.Size(12, 13);
			this.lblTo.TabIndex = 10;
			this.lblTo.Text = "To";
			this.lblTo.Visible = false;
			// 
			// rgDate
			// 
			this.rgDate.EditValue = "S";
			this.rgDate.Location = new System.Drawing.Point(2, 26);
			this.rgDate.Name = "rgDate";
			this.rgDate.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.rgDate.Properties.Appearance.Options.UseBackColor = true;
			this.rgDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.rgDate.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.rgDate.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("S", "Single Date"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("R", "Date Range")});
			this.rgDate.Size = new System.Drawing.Size(104, 67);
			this.rgDate.TabIndex = 0;
			this.rgDate.Visible = false;
			this.rgDate.SelectedIndexChanged += new System.EventHandler(this.rgDate_SelectedIndexChanged);
			// 
			// dteStart
			// 
			this.dteStart.EditValue = new System.DateTime(2010, 6, 15, 18, 44, 12, 59);
			this.dteStart.Location = new System.Drawing.Point(152, 35);
			this.dteStart.Name = "dteStart";
			this.dteStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteStart.Size = new System.Drawing.Size(86, 20);
			this.dteStart.TabIndex = 2;
			// 
			// dteEnd
			// 
			this.dteEnd.EditValue = new System.DateTime(2010, 6, 15, 18, 44, 33, 199);
			this.dteEnd.Location = new System.Drawing.Point(152, 64);
			this.dteEnd.Name = "dteEnd";
			this.dteEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteEnd.Size = new System.Drawing.Size(86, 20);
			this.dteEnd.TabIndex = 4;
			// 
			// lblTimezone
			// 
			this.lblTimezone.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
			this.lblTimezone.Appearance.Options.UseFont = true;
			this.lblTimezone.Location = new System.Drawing.Point(84, 90);
			this.lblTimezone.Name = "lblTimezone";
			this.lblTimezone.Size = new System.Drawing.Size(223, 13);
			this.lblTimezone.TabIndex = 11;
			this.lblTimezone.Text = "Times selected above are in timezone UTC+10";
			this.lblTimezone.Visible = false;
			// 
			// frmReportPreview
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackgroundImage = global::DordaVia.Properties.Resources.CarbonFibreLight;
			this.ClientSize = new System.Drawing.Size(321, 110);
			this.ControlBox = false;
			this.Controls.Add(this.dteEnd);
			this.Controls.Add(this.dteStart);
			this.Controls.Add(this.spnDays);
			this.Controls.Add(this.lblTimezone);
			this.Controls.Add(this.lblDays);
			this.Controls.Add(this.tmeEnd);
			this.Controls.Add(this.tmeStart);
			this.Controls.Add(this.lblFrom);
			this.Controls.Add(this.lblTo);
			this.Controls.Add(this.rgDate);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmReportPreview";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Tag = "201472954";
			this.Text = "Generate Report";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReportPreview_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnDays.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tmeEnd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tmeStart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rgDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion // InitializeComponent()

		#endregion WINFORM DESIGNER CODE

		#region INITIALISATION

		private void InitializeLanguage()
		{
		}

		#endregion // INITIALISATION

		/// <summary>
		/// Write-only: stores the report and reconfigures the editors for its type; a null report
		/// is stored but leaves the editors unchanged.
		/// </summary>
		public cReport Report
		{
			set
			{
				_report = value;
				if (_report != null)
				{
                    // This report type takes only a day count, so every date and time control is
                    // hidden and the spin editor shows NumberOfDays.
                    if (_report.ReportType == "Inactive Aircraft Report")
                    {
                        rgDate.Visible = false;
                        dteStart.Visible = false;
                        dteEnd.Visible = false;
                        tmeStart.Visible = false;
                        tmeEnd.Visible = false;
                        lblTimezone.Visible = false;
                        lblTo.Visible = false;
                        lblFrom.Visible = false;
                        lblDays.Visible = true;
                        spnDays.Visible = true;
                        spnDays.Value = _report.NumberOfDays;
                    }
                    else
                    {
                        // Other types start with the single-date layout: the start date, its time
                        // and the Date label are shown, and the range controls are hidden.
                        rgDate.Visible = true;
                        dteStart.Visible = true;
                        dteEnd.Visible = false;
                        tmeStart.Visible = true;
                        tmeEnd.Visible = false;
                        lblTimezone.Visible = false;
                        lblTo.Visible = false;
                        lblFrom.Visible = true;
                        lblDays.Visible = false;
                        spnDays.Visible = false;
                        // A span of more than one day selects Date Range (index 1), otherwise
                        // Single Date; e.g. 00:00 to 23:59:59 on one day is 0.99999 days, giving
                        // 0. Changing the index raises rgDate_SelectedIndexChanged, which
                        // reapplies the visibility for that mode.
                        rgDate.SelectedIndex = (_report.ReportEndDate - _report.ReportStartDate).TotalDays > 1 ? 1 : 0;
                        dteStart.DateTime = _report.ReportStartDate;
                        dteEnd.DateTime = _report.ReportEndDate;
                        // When a time editor's value changes, its EditValueChanged handler copies
                        // the hour and minute back into the date editor with seconds zeroed, so an
                        // end of 23:59:59 becomes 23:59:00 in dteEnd.
                        tmeStart.Time = _report.ReportStartDate;
                        tmeEnd.Time = _report.ReportEndDate;
                        // Timezone is a signed offset shown with one decimal, e.g. -5.5 gives
                        // UTC-5.5 and 10 gives UTC+10.0.
                        lblTimezone.Text = "Times selected above are in timezone UTC" + (_report.Timezone >= 0 ? "+" : "-") + Math.Abs(_report.Timezone).ToString("0.0");
                    }
				}
			}
		}

		/// <summary>
		/// Write-only flag forwarded to GenerateReport; it must be set before Generate is clicked
		/// to take effect.
		/// </summary>
		public bool Preview
		{
			set
			{
				_preview = value;
			}
		}

		#region EVENT HANDLERS

		private void btnClose_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
                // Any exception raised while closing is routed to ApplicationError instead of
                // escaping the handler.
                Close();
			}
			catch (Exception exception)
			{
				cGeneralFunctions.ApplicationError(exception);
			}
		}

		private void btnRunReport_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				// The wait cursor is reset on every exit path: failed validation, success, and
				// both exception branches.
				this.Cursor = Cursors.WaitCursor;
				// Editor values are copied into the report before validation, so
				// CheckReportOptions judges what the user entered.
				SetReportOptions();
				if (!CheckReportOptions())
				{
					this.Cursor = Cursors.Default;
					return;
				}
				// The report is saved before generation, so its options are stored even if
				// GenerateReport then throws.
				_report.Persist("");
				cGeneralFunctions.GenerateReport(_report, _preview, true, "");
				this.Cursor = Cursors.Default;
				// Closing happens only after successful generation; on failure the form stays open
				// so the user can change the options.
				this.Close();
			}
			catch (Exception exception)
			{
				this.Cursor = Cursors.Default;
				// The check searches the whole exception text, stack trace included, for the
				// no-data phrase. A match shows an informational message, with the full exception
				// added only in debug mode. Any other failure goes to ApplicationError.
				if (exception.ToString().IndexOf("No data available") > -1)
				{
					MessageBox.Show(this, "No data could be retrieved for this report." + (Config.DebugMode ? "\r\n" + exception.ToString() : ""), "No Data Retrieved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					cGeneralFunctions.ApplicationError(exception);
				}
			}
		}

		#endregion // EVENT HANDLERS

		#region METHODS

		/// <summary>
		/// Returns true when the report's parameters meet the rules for its ReportType. On the
		/// first failure it shows a message, sometimes focuses the start date, and returns false.
		/// Some cases fill in a missing ClientId or SubscriptionId. An unlisted type always fails
		/// with a no-rules message.
		/// </summary>
		private bool CheckReportOptions()
		{
			// The client and aircraft lookups may give null; each license check below is skipped
			// when its lookup found nothing.
			cClient client = cGeneralFunctions.Clients[_report.Client];
			cAircraft aircraft = cGeneralFunctions.Subscription.Fleet[_report.AircraftId.ToString(), eAircraftLookup.ByAircraftId];
			// An aircraft whose id is 0 counts as none, so the Professional checks below apply
			// only to a real aircraft.
			if (aircraft != null && aircraft.AircraftId == 0) aircraft = null;
			switch (_report.ReportType)
			{
				case "Flight Summary Report":
					// A start date before the cutoff is treated as unset: it is rejected and focus
					// moves to the start date editor.
					if (_report.ReportStartDate < new DateTime(2000, 1, 1))
					{
						MessageBox.Show(this, "The date of the report is invalid - please correct.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						dteStart.Focus();
						return false;
					}
					if (_report.AircraftId == 0)
					{
						MessageBox.Show(this, "This report requires an aircraft to be selected.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return false;
					}
					break;
				case "Fleet Summary Report":
					// Every aircraft of the client needs at least a Standard license; the first
					// one that fails stops the check.
					if (client != null)
					{
						foreach (cAircraft a in client.Aircrafts)
						{
							if (!(a.LicenseLevel(eLicenseType.Standard)))
							{
								MessageBox.Show(this, "This report is only available if all aircraft have at least a Standard License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								return false;
							}
						}
					}
					if (_report.ReportStartDate < new DateTime(2000, 1, 1))
					{
						MessageBox.Show(this, "The date of the report is invalid - please correct.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						dteStart.Focus();
						return false;
					}
					// Only negative ids fail here, because SetReportOptions has already replaced
					// ids of zero or below with the subscription's client id.
					if (_report.ClientId < 0)
					{
						MessageBox.Show(this, "This report requires a client to be selected.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return false;
					}
                    break;
				case "Flight Detail Report":
					if (client != null)
					{
						foreach (cAircraft a in client.Aircrafts)
						{
							if (!(a.LicenseLevel(eLicenseType.Standard)))
							{
								MessageBox.Show(this, "This report is only available if all aircraft have at least a Standard License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								return false;
							}
						}
					}
					if (_report.ReportStartDate < new DateTime(2000, 1, 1))
					{
						MessageBox.Show(this, "The date of the report is invalid - please correct.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						dteStart.Focus();
						return false;
					}
					if (_report.ClientId < 0)
					{
						MessageBox.Show(this, "This report requires a client to be selected.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return false;
					}
                    break;
                case "Aircraft Planned Flight Schedule":
                    // Professional is required only when an aircraft was found; with no aircraft
                    // selected, this check passes.
                    if (aircraft != null && !(aircraft.LicenseLevel(eLicenseType.Professional)))
                    {
                        MessageBox.Show(this, "This report is only available if the aircraft has at least Professional License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                    if (_report.ReportStartDate < new DateTime(2000, 1, 1))
                    {
                        MessageBox.Show(this, "The date of the report is invalid - please correct.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        dteStart.Focus();
                        return false;
                    }
                    if (_report.AircraftId == 0 && _report.ReportType == "Aircraft Reports")
                    {
                        MessageBox.Show(this, "This report requires an aircraft to be selected.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                    break;
				case "Aircraft Completed Flight Schedule":
					if (aircraft != null && !(aircraft.LicenseLevel(eLicenseType.Professional)))
					{
						MessageBox.Show(this, "This report is only available if the aircraft has at least Professional License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return false;
					}
					if (_report.ReportStartDate < new DateTime(2000, 1, 1))
					{
						MessageBox.Show(this, "The date of the report is invalid - please correct.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						dteStart.Focus();
						return false;
					}
					if (_report.AircraftId == 0 && _report.ReportType == "Aircraft Reports")
					{
						MessageBox.Show(this, "This report requires an aircraft to be selected.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return false;
					}
					break;
				case "UN Air Tasking Order":
					if (aircraft != null && !(aircraft.LicenseLevel(eLicenseType.Professional)))
					{
						MessageBox.Show(this, "This report is only available if the aircraft has at least Professional License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return false;
					}
					if (_report.ReportStartDate < new DateTime(2000, 1, 1))
					{
						MessageBox.Show(this, "The date of the report is invalid - please correct.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						dteStart.Focus();
						return false;
					}
					if (_report.AircraftId == 0 && _report.ReportType == "Aircraft Reports")
					{
						MessageBox.Show(this, "This report requires an aircraft to be selected.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return false;
					}
					break;
				case "UN Aircraft Usage":
					if (aircraft != null && !(aircraft.LicenseLevel(eLicenseType.Professional)))
					{
						MessageBox.Show(this, "This report is only available if the aircraft has at least Professional License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return false;
					}
					if (_report.ReportStartDate < new DateTime(2000, 1, 1))
					{
						MessageBox.Show(this, "The date of the report is invalid - please correct.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						dteStart.Focus();
						return false;
					}
					if (_report.AircraftId == 0 && _report.ReportType == "Aircraft Reports")
					{
						MessageBox.Show(this, "This report requires an aircraft to be selected.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return false;
					}
					break;
				// The fleet schedules check the aircraft license and the start date but do not
				// require an aircraft.
				case "Fleet Planned Flight Schedule":
                    if (aircraft != null && !(aircraft.LicenseLevel(eLicenseType.Professional)))
					{
						MessageBox.Show(this, "This report is only available if the aircraft has at least Professional License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return false;
					}
					if (_report.ReportStartDate < new DateTime(2000, 1, 1))
					{
						MessageBox.Show(this, "The date of the report is invalid - please correct.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						dteStart.Focus();
						return false;
					}
					break;
				case "Fleet Completed Flight Schedule":
					if (aircraft != null && !(aircraft.LicenseLevel(eLicenseType.Professional)))
					{
						MessageBox.Show(this, "This report is only available if the aircraft has at least Professional License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return false;
					}
					if (_report.ReportStartDate < new DateTime(2000, 1, 1))
					{
						MessageBox.Show(this, "The date of the report is invalid - please correct.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						dteStart.Focus();
						return false;
					}
					break;
				// The three airtime types share one rule set: a valid start, a start not after the
				// end, and a negative ClientId replaced by the subscription's client.
				case "Airtime Summary Report":
				case "Airtime Statement Report":
				case "Airtime Itemized Report":
					if (_report.ReportStartDate < new DateTime(2000, 1, 1))
					{
						MessageBox.Show(this, "The date of the report is invalid - please correct.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						dteStart.Focus();
						return false;
					}
					// A start later than the end fails, e.g. a range from 18:00 to 06:00 on the
					// same day; equal start and end pass.
					if (_report.ReportStartDate > _report.ReportEndDate)
					{
						MessageBox.Show(this, "The date of the report is invalid - please correct.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						dteStart.Focus();
						return false;
					}
					if (_report.ClientId < 0) _report.ClientId = cGeneralFunctions.Subscription.ClientId;
					break;
                case "Airtime Purchase Summary Report":
                case "License Purchase Summary Report":
					if (_report.ReportStartDate < new DateTime(2000, 1, 1))
					{
						MessageBox.Show(this, "The date of the report is invalid - please correct.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						dteStart.Focus();
						return false;
					}
					if (_report.ReportStartDate > _report.ReportEndDate)
					{
						MessageBox.Show(this, "The date of the report is invalid - please correct.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						dteStart.Focus();
						return false;
					}
					if (_report.ClientId < 0) _report.ClientId = cGeneralFunctions.Subscription.ClientId;
                    break;
                case "Daily Service Summary Report":
                    if (_report.ReportStartDate < new DateTime(2000, 1, 1))
                    {
                        MessageBox.Show(this, "The date of the report is invalid - please correct.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        dteStart.Focus();
                        return false;
                    }
                    if (_report.ReportStartDate > _report.ReportEndDate)
                    {
                        MessageBox.Show(this, "The date of the report is invalid - please correct.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        dteStart.Focus();
                        return false;
                    }
                    // A negative SubscriptionId is filled from the current subscription instead of
                    // being rejected.
                    if (_report.SubscriptionId < 0) _report.SubscriptionId = cGeneralFunctions.Subscription.Id;
                    break;
				case "Alert Report":
					if (_report.ReportStartDate < new DateTime(2000, 1, 1))
					{
						MessageBox.Show(this, "The date of the report is invalid - please correct.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						dteStart.Focus();
						return false;
					}
					if (_report.ReportStartDate > _report.ReportEndDate)
					{
						MessageBox.Show(this, "The date of the report is invalid - please correct.", "Invalid Report Parameters", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						dteStart.Focus();
						return false;
					}
					break;
                case "Inactive Aircraft Report":
                    // No rules apply here; this type's only input is the day count.
                    break;
				default:
					MessageBox.Show(this, "No rules have been defined for report type " + _report.ReportType, "No Report Rules", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return false;
			}

			return true;
		}

		/// <summary>
		/// Copies editor values into _report: it clears RunDate, defaults the client and copies its
		/// logo URL, rebuilds the dates when the date controls are shown, and derives NumberOfDays.
		/// </summary>
		private void SetReportOptions()
		{
			_report.RunDate = DateTime.MinValue;

			// A ClientId of zero or below falls back to the subscription's client. LogoURL is
			// copied only when that client is found by its id string.
			if (_report.ClientId <= 0) _report.ClientId = cGeneralFunctions.Subscription.ClientId;
            cClient client = cGeneralFunctions.Clients[_report.ClientId.ToString()];
            if (client != null) _report.LogoURL = client.LogoURL;

			// Dates are rewritten only while rgDate is visible; for the inactive-aircraft report
			// the stored dates are kept.
			if (rgDate.Visible)
			{
				if (rgDate.SelectedIndex == 0)
				{
					// The picked value keeps its ticks and is only relabelled as UTC, not
					// converted. A single date covers 24 hours minus one second from the picked
					// time, e.g. a start of 08:30 gives an end of 08:29:59 the next day.
					_report.ReportStartDate = new DateTime(dteStart.DateTime.Ticks, DateTimeKind.Utc);
					_report.ReportEndDate = _report.ReportStartDate.AddDays(1).AddSeconds(-1);
				}
				else
				{
                    _report.ReportStartDate = new DateTime(dteStart.DateTime.Ticks, DateTimeKind.Utc);
					_report.ReportEndDate = new DateTime(dteEnd.DateTime.Ticks, DateTimeKind.Utc);
				}
			}
            if (_report.ReportType == "Inactive Aircraft Report")
            {
                _report.NumberOfDays = Convert.ToInt32(spnDays.Value);
            }
            else
            {
                // Convert.ToInt32 rounds to the nearest whole number, with halves going to the
                // even number: 00:00 to 23:59:59 is 0.99999 days and gives 1, and a 2.5-day span
                // gives 2.
                _report.NumberOfDays = Convert.ToInt32((_report.ReportEndDate - _report.ReportStartDate).TotalDays);
            }
		}

		private void rgDate_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (rgDate.SelectedIndex == 0)
			{
				lblFrom.Text = "Date";
                lblFrom.Visible = true;
				dteStart.Visible = true;
				tmeStart.Visible = false;
				lblTo.Visible = false;
				lblTimezone.Visible = false;
				dteEnd.Visible = false;
				tmeEnd.Visible = false;
			}
			else
			{
				lblFrom.Text = "From";
				lblFrom.Visible = true;
				tmeStart.Visible = true;
				dteStart.Visible = true;
				lblTo.Visible = true;
				tmeEnd.Visible = true;
				dteEnd.Visible = true;
				lblTimezone.Visible = true;
				// When switching to a range with an end time of exactly midnight, the end becomes
				// 23:59:59 of the same day. Setting it raises tmeEnd_EditValueChanged, which
				// stores 23:59:00 in dteEnd.
				if (tmeEnd.Time.Hour == 0 && tmeEnd.Time.Minute == 0 && tmeEnd.Time.Second == 0)
				{
					tmeEnd.Time = tmeEnd.Time.AddDays(1).AddSeconds(-1);
				}
			}
		}

		private void tmeStart_EditValueChanged(object sender, EventArgs e)
		{
			// Keeps the start date's day and takes the hour and minute from the time editor,
			// zeroing seconds; e.g. a day at 00:00 with time 14:37 becomes 14:37:00 on that day.
			dteStart.DateTime = new DateTime(dteStart.DateTime.Year, dteStart.DateTime.Month, dteStart.DateTime.Day, tmeStart.Time.Hour, tmeStart.Time.Minute, 0);
		}

		private void tmeEnd_EditValueChanged(object sender, EventArgs e)
		{
			// Same merge for the end: the day comes from dteEnd, the hour and minute from tmeEnd,
			// and seconds are zeroed.
			dteEnd.DateTime = new DateTime(dteEnd.DateTime.Year, dteEnd.DateTime.Month, dteEnd.DateTime.Day, tmeEnd.Time.Hour, tmeEnd.Time.Minute, 0);
		}

        private void frmReportPreview_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 opens a help page whose address ends with the form's Tag; KeyPreview lets the
            // form see the key even while a child editor has focus.
            if (e.KeyCode == Keys.F1 && this.Tag != null)
            {
                Process.Start("http://helpdesk.example/hc/en-us/articles/" + this.Tag.ToString());
            }
        }

		#endregion // METHODS
	}
}
