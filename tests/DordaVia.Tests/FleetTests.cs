using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static DordaVia.Tests.SessionTests;

namespace DordaVia.Tests
{
    [Collection("stand-ins")]
    public class FleetTests
    {
        public FleetTests(StandIns pStandIns)
        {
            SessionTests.LogIn("admin", "admin");
            cGeneralFunctions.Preferences = new cPreference(Config.Username, "");
        }

        /// <summary>The main window's start: log on, preferences, then the fleet the grid shows.</summary>
        [Fact]
        public void LoggedOnUserSeesTheSeededFleetWithPositions()
        {
            Assert.True(cGeneralFunctions.setLoggedOn(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false));
            cGeneralFunctions.Preferences = new cPreference(Config.Username, "");
            cAircraft[] fleet = cGeneralFunctions.Subscription.Fleet.Cast<cAircraft>().ToArray();
            Assert.Equal(new[] { "VH-DVA", "VH-DVB", "VH-DVC", "Whitsunday" }, fleet.Select(a => a.Registration).OrderBy(r => r));
            Assert.Equal(-27.2, fleet.Single(a => a.Registration == "VH-DVA").Latitude, 3);
        }

        // The main window with the fleet in its grid, as its Refresh button loads it.
        private static rfrmMain MainWithFleet()
        {
            rfrmMain main = new rfrmMain();
            ((Form)SessionTests.Field(main, "splash")).Close();
            IntPtr handle = main.Handle;
            SessionTests.Click(main, "btnRefresh_ItemClick");
            return main;
        }

        /// <summary>Fleet ▸ Filter ▸ Custom: the auto filter row is shown, and a registration typed in it leaves that aircraft alone in the list.</summary>
        [Fact]
        public void CustomFilterRowFiltersTheFleet()
        {
            rfrmMain main = MainWithFleet();
            SessionTests.Click(main, "btnFilterCustom_CheckedChanged");
            GridView view = Field<GridView>(main, "gvFleet");
            Panel filterRow = Field<GridControl>(main, "grdFleet").Controls.OfType<Panel>().Single();
            filterRow.Controls.OfType<TextBox>().Single(b => ((DataGridViewColumn)b.Tag).Tag == Field(main, "gcRegistration")).Text = "vh-dvb";
            string[] shown = Enumerable.Range(0, view.RowCount).Select(i => ((cAircraft)view.GetRow(i)).Registration).ToArray();
            Assert.Equal(new[] { "VH-DVB" }, shown);
        }

        /// <summary>Fleet ▸ Filter ▸ Custom: the filter box keeps the focus while its key filters out the focused ship (whose ribbon page gives way) or, on the Fleet page, the focused aircraft (the ribbon's pages are rebuilt).</summary>
        [Theory]
        [InlineData("Whitsunday", "gcRegistration", "V", null)]
        [InlineData("VH-DVB", "gcRegion", "Q", "rpgFleet")]
        public void FilterRowKeepsTheFocusAsItFiltersOutTheFocusedRow(string pRegistration, string pColumn, string pKey, string pPage)
        {
            rfrmMain main = MainWithFleet();
            // Shown without its start-up steps (log on, first-run set-up), which MainWithFleet stands in for.
            ((System.ComponentModel.EventHandlerList)typeof(System.ComponentModel.Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main))
                .RemoveHandler(typeof(Form).GetField("LoadEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null), Delegate.CreateDelegate(typeof(EventHandler), main, "rfrmMain_Load"));
            main.Show();
            SessionTests.Click(main, "btnFilterCustom_CheckedChanged");
            GridView view = Field<GridView>(main, "gvFleet");
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => ((cAircraft)view.GetRow(i)).Registration == pRegistration);
            Application.DoEvents();
            if (pPage != null) main.Ribbon.SelectedPage = Field<DevExpress.XtraBars.Ribbon.RibbonPage>(main, pPage);
            TextBox box = Field<GridControl>(main, "grdFleet").Controls.OfType<Panel>().Single().Controls.OfType<TextBox>().Single(b => ((DataGridViewColumn)b.Tag).Tag == Field(main, pColumn));
            box.Focus();
            box.Text = pKey;
            Application.DoEvents();
            bool kept = box.Focused;
            main.Dispose();
            Assert.True(kept);
        }

        /// <summary>Airtime Status ▸ RennoTec: the focused aircraft keeps the selection colours over the white its row style gives, so it is not drawn white on white.</summary>
        [Fact]
        public void AirtimeStatusFocusedAircraftIsReadable()
        {
            frmAirtimeStatus form = new frmAirtimeStatus();
            form.Show();
            DataGridView rows = Field<GridControl>(form, "grdGCAirtime").Controls.OfType<DataGridView>().Single();
            System.Drawing.Color[] colours = null;
            rows.CellFormatting += (s, e) => colours = new[] { e.CellStyle.SelectionBackColor, e.CellStyle.SelectionForeColor };
            object text = rows.CurrentCell.FormattedValue;
            form.Close();
            Assert.NotEqual(colours[0].ToArgb(), colours[1].ToArgb());
        }

        /// <summary>Fleet Map: a box ticked in the focused fleet row is on the map at once, with the aircraft ticked before it.</summary>
        [Fact]
        public void BoxesTickedInTheFleetAreAllOnTheFleetMap()
        {
            rfrmMain main = MainWithFleet();
            GridView view = Field<GridView>(main, "gvFleet");
            DataGridView rows = Field<GridControl>(main, "grdFleet").Controls.OfType<DataGridView>().Single();
            foreach (string registration in new[] { "VH-DVA", "VH-DVB" })
            {
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => ((cAircraft)view.GetRow(i)).Registration == registration);
                view.FocusedColumn = Field<DevExpress.XtraGrid.Columns.GridColumn>(main, "gcSelected");
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rows, new object[] { new DataGridViewCellEventArgs(rows.CurrentCell.ColumnIndex, rows.CurrentCell.RowIndex) });
            }
            Field<DevExpress.XtraBars.Ribbon.RibbonControl>(main, "rbMain").SelectedPage = Field<DevExpress.XtraBars.Ribbon.RibbonPage>(main, "rpgFleet");
            SessionTests.Click(main, "btnTrack_ItemClick");
            frmFleetMap map = Application.OpenForms.OfType<frmFleetMap>().Last();
            string[] mapped = Field<cAircrafts>(map, "_fleet").Cast<cAircraft>().Select(a => a.Registration).OrderBy(r => r).ToArray();
            map.Close();
            Assert.Equal(new[] { "VH-DVA", "VH-DVB" }, mapped);
        }

        /// <summary>Fleet ▸ Messages: a text sent from the message center is queued and listed in the aircraft's history.</summary>
        [Fact]
        public void SentMessageIsQueuedAndListed()
        {
            frmMessages form = new frmMessages { Aircraft = Aircraft("VH-DVA") };
            form.Show();
            ((Control)SessionTests.Field(form, "txtMessage")).Text = "Fleet test: call ops";
            string message = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSend_ItemClick"), "Yes", "OK");
            cAircraftMessages listed = (cAircraftMessages)SessionTests.Field(form, "_messages");
            form.Close();
            Assert.Contains("The message has been queued for transmission to the aircraft.", message);
            Assert.Contains("Fleet test: call ops", listed.Cast<cAircraftMessage>().Select(m => m.Message));
        }

        /// <summary>Fleet ▸ Messages: a text starting with '^' is a system message and is refused with the form's message.</summary>
        [Fact]
        public void SystemMessageIsRefused()
        {
            frmMessages form = new frmMessages { Aircraft = Aircraft("VH-DVA") };
            form.Show();
            ((Control)SessionTests.Field(form, "txtMessage")).Text = "^RESET";
            string message = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSend_ItemClick"), "OK");
            form.Close();
            Assert.Contains("Messages starting with '^' are restricted system messages", message);
        }

        /// <summary>Fleet ▸ Messages: a date box clicked into and left without typing keeps its value, time included.</summary>
        [Fact]
        public void UntouchedDateKeepsItsTime()
        {
            frmMessages form = new frmMessages { Aircraft = Aircraft("VH-DVA") };
            form.Show();
            DevExpress.XtraEditors.DateEdit end = Field<DevExpress.XtraEditors.DateEdit>(form, "dteEnd");
            end.Focus();
            ((Control)SessionTests.Field(form, "txtMessage")).Focus();
            form.Close();
            Assert.Equal(new TimeSpan(23, 59, 59), end.DateTime.TimeOfDay);
        }

        /// <summary>Aircraft ▸ History: the flight history lists the aircraft's recorded flights.</summary>
        [Fact]
        public void FlightHistoryListsTheAircraftsFlights()
        {
            frmFlights form = new frmFlights { Aircraft = Aircraft("VH-DVB") };
            form.Show();
            SessionTests.Click(form, "btnShow_Click");
            cFlights flights = (cFlights)((DevExpress.XtraGrid.GridControl)SessionTests.Field(form, "grdFlights")).DataSource;
            form.Close();
            Assert.NotEmpty(flights);
        }

        /// <summary>Configure (legacy unit): changed takeoff and landing speeds are saved and read back.</summary>
        [Fact]
        public void LegacyUnitConfigurationIsSaved()
        {
            frmConfigureLegacy form = new frmConfigureLegacy { Aircraft = new cAircraftMaint(3, "") };
            ((DevExpress.XtraEditors.SpinEdit)SessionTests.Field(form, "spnTakeoff")).Value = 80;
            ((DevExpress.XtraEditors.SpinEdit)SessionTests.Field(form, "spnLanding")).Value = 60;
            string message = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_Click"), "OK");
            form.Close();
            Assert.Contains("Your changes have been saved", message);
            Assert.Equal(80, new cAircraftMaint(3, "").Configuration.TakeoffSpeed);
        }

        /// <summary>Configure (Indigo MOBILE): a new reporting interval is confirmed, saved and read back.</summary>
        [Fact]
        public void MobileUnitIntervalIsSavedAfterConfirmation()
        {
            frmConfigureIndigoMobile form = new frmConfigureIndigoMobile { Aircraft = new cAircraftMaint(2, "") };
            ((DevExpress.XtraEditors.ComboBoxEdit)SessionTests.Field(form, "cmbInterval")).SelectedItem = "10 min";
            string message = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_ItemClick"), "Yes");
            form.Close();
            Assert.Contains("require the Indigo MOBILE to be updated via satellite", message);
            Assert.Equal(600, new cAircraftMaint(2, "").Configuration.TrackingInterval);
        }

        /// <summary>Configure (Indigo One) with a unit loaded: the new profile's notification, trigger speed and analog input type can be changed and are saved to the unit with its satellite service, and Close closes without asking.</summary>
        [Fact]
        public void IndigoOneProfileIsChangedSavedToTheUnitAndClosed()
        {
            string drive = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            new IndigoTrackLibrary.IndigoOne().Save(drive);
            frmConfigureIndigoOne form = new frmConfigureIndigoOne();
            form.Show();
            form.GetType().GetMethod("LoadUnit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { drive });
            DevExpress.XtraEditors.ComboBoxEdit takeoff = Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cmbTakeoff");
            DevExpress.XtraEditors.SpinEdit speed = Field<DevExpress.XtraEditors.SpinEdit>(form, "spnTakeoffNew");
            Assert.True(takeoff.Enabled && speed.Enabled);
            takeoff.SelectedItem = "Log Only";
            speed.Value = 70;
            Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cmbAnalog2Type").SelectedItem = "Standard Analog";
            string message = SessionTests.AnswerMessageBox(() =>
            {
                ((DevExpress.XtraBars.BarButtonItem)Field(form, "btnSave")).PerformClick();
                ((DevExpress.XtraBars.BarButtonItem)Field(form, "btnClose")).PerformClick();
            }, "Yes");
            IndigoTrackLibrary.IndigoOne unit = IndigoTrackLibrary.IndigoOne.Load(drive);
            Assert.Equal("", message);
            Assert.True(form.IsDisposed);
            Assert.Equal((byte)IndigoTrackLibrary.IndigoEventTriggerType.LogOnly, unit.Case.ckTakeoffEvent);
            Assert.Equal(70, unit.Case.ckTakeoffSpeed);
            Assert.Equal((byte)IndigoTrackLibrary.AnalogInputType.Analog4To20, unit.Case.ckAnalog2Flags);
            Assert.Equal("Inmarsat D2", IndigoTrackLibrary.Utilities.GetSatelliteID(unit.IndigoSetting.OTHsatelliteID));
        }

        // Answers the folder dialog with pPath once it is up, as a user picking that folder and pressing OK would.
        private static void ChooseFolder(string pPath, Action pAction)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Controls.OfType<TreeView>().Any());
                if (dialog == null)
                    return;
                timer.Stop();
                ((FolderBrowserDialog)Field(dialog.Controls.OfType<TreeView>().Single(), "parentDialog")).SelectedPath = pPath;
                dialog.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            };
            timer.Start();
            pAction();
            timer.Dispose();
        }

        /// <summary>Configure (Indigo One): a chosen folder with no unit is not taken as the unit's drive, so Save writes no unit there and sends nothing.</summary>
        [Fact]
        public void IndigoOneSaveRefusesAFolderWithNoUnit()
        {
            string folder = StandIns.Temp("nounit");
            frmConfigureIndigoOne form = new frmConfigureIndigoOne { Aircraft = new cAircraftMaint(4, "") };
            form.Show();
            string message = SessionTests.AnswerMessageBox(() =>
            {
                ChooseFolder(folder, () => SessionTests.Click(form, "btnUSB_Click"));
                ((DevExpress.XtraBars.BarButtonItem)Field(form, "btnSave")).PerformClick();
            }, "OK", "OK");
            form.Dispose();
            Assert.Contains("No Indigo One unit was found in", message);
            Assert.Contains("Select the Indigo One unit's drive", message);
            Assert.Empty(Directory.GetFiles(folder));
        }

        /// <summary>Configure (Indigo One) with the unit's folder chosen: Save stores the new profile's interval (minutes shown) in seconds, its block speeds, low voltage and pilot options in the aircraft's configuration.</summary>
        [Fact]
        public void IndigoOneSaveStoresTheProfileInTheAircraftsConfiguration()
        {
            string drive = StandIns.Temp("unit");
            new IndigoTrackLibrary.IndigoOne().Save(drive);
            frmConfigureIndigoOne form = new frmConfigureIndigoOne { Aircraft = new cAircraftMaint(4, "") };
            form.Show();
            ChooseFolder(drive, () => SessionTests.Click(form, "btnUSB_Click"));
            Field<DevExpress.XtraEditors.SpinEdit>(form, "spnTrackingNew").Value = 20;
            Field<DevExpress.XtraEditors.SpinEdit>(form, "spnBlockEndNew").Value = 9;
            Field<DevExpress.XtraEditors.SpinEdit>(form, "spnBlockStartNew").Value = 7;
            Field<DevExpress.XtraEditors.SpinEdit>(form, "spnMinVoltNew").Value = 22;
            foreach (string box in new[] { "chkDuplicates", "chkAudioNew", "chkDisableNew" })
                Field<DevExpress.XtraEditors.CheckEdit>(form, box).Checked = true;
            ((DevExpress.XtraBars.BarButtonItem)Field(form, "btnSave")).PerformClick();
            form.Dispose();
            cAircraftConfiguration stored = new cAircraftMaint(4, "").Configuration;
            Assert.Equal(new[] { 1200, 7, 9 }, new[] { stored.TrackingInterval, stored.BlockStartSpeed, stored.BlockEndSpeed });
            Assert.Equal(22.0, stored.LowVoltageLevel);
            Assert.True(stored.RedundantMessaging && stored.PilotAudioEnabled && stored.PilotDisableAllowedEnabled);
        }

        /// <summary>Configure (Falcon unit) with no Falcon configuration yet: the chosen interval, actions, speeds (stored as the kts shown) and message options are saved and shown again on reopening, with the rate boxes enabled for Full Reporting.</summary>
        [Fact]
        public void FalconConfigurationIsSavedAndShownAgain()
        {
            frmConfigureFalcon form = new frmConfigureFalcon { Aircraft = new cAircraftMaint(1, "") };
            SessionTests.Click(form, "btnFetchConfig_Click");
            ((DevExpress.XtraEditors.RadioGroup)SessionTests.Field(form, "rgInterval")).SelectedIndex = 0;
            ((DevExpress.XtraEditors.ComboBoxEdit)SessionTests.Field(form, "cmbIntervalDefault")).SelectedItem = "3 min";
            ((DevExpress.XtraEditors.ComboBoxEdit)SessionTests.Field(form, "cmbFlight")).SelectedItem = "Full Reporting";
            ((DevExpress.XtraEditors.ComboBoxEdit)SessionTests.Field(form, "cmbEngine")).SelectedItem = "Recorded Only";
            ((DevExpress.XtraEditors.ComboBoxEdit)SessionTests.Field(form, "cmbTakeoffSpeed")).SelectedItem = "50";
            ((DevExpress.XtraEditors.ComboBoxEdit)SessionTests.Field(form, "cmbLandingSpeed")).SelectedItem = "40";
            ((DevExpress.XtraEditors.ComboBoxEdit)SessionTests.Field(form, "cmbRateOfChange")).SelectedItem = "Full Reporting";
            string[] boxes = { "chkAllowText", "chkAllowEmail", "chkAllowAttachments" };
            foreach (string box in boxes)
                ((CheckBox)SessionTests.Field(form, box)).Checked = true;
            ((DevExpress.XtraEditors.ComboBoxEdit)SessionTests.Field(form, "cmbCruiseAltitude")).SelectedItem = "20000";
            ((DevExpress.XtraEditors.ComboBoxEdit)SessionTests.Field(form, "cmbTaxiSpeed")).SelectedItem = "15";
            ((NumericUpDown)SessionTests.Field(form, "spnRateOfAscent")).Value = 2000;
            ((CheckBox)SessionTests.Field(form, "chkAbnormalPowerCheck")).Checked = false;
            string message = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_ItemClick"), "OK");
            form.Close();
            cAircraftConfiguration stored = new cAircraftConfiguration(1, "Falcon", "");
            frmConfigureFalcon reopened = new frmConfigureFalcon { Aircraft = new cAircraftMaint(1, "") { Configuration = stored } };
            reopened.Close();
            Assert.Contains("The Falcon configuration has been saved.", message);
            Assert.Equal("3 min", ((DevExpress.XtraEditors.ComboBoxEdit)SessionTests.Field(reopened, "cmbIntervalDefault")).SelectedItem);
            Assert.Equal("Full Reporting", ((DevExpress.XtraEditors.ComboBoxEdit)SessionTests.Field(reopened, "cmbFlight")).SelectedItem);
            Assert.Equal("Recorded Only", ((DevExpress.XtraEditors.ComboBoxEdit)SessionTests.Field(reopened, "cmbEngine")).SelectedItem);
            Assert.Equal("50", ((DevExpress.XtraEditors.ComboBoxEdit)SessionTests.Field(reopened, "cmbTakeoffSpeed")).SelectedItem);
            Assert.Equal("40", ((DevExpress.XtraEditors.ComboBoxEdit)SessionTests.Field(reopened, "cmbLandingSpeed")).SelectedItem);
            Assert.Equal("Full Reporting", ((DevExpress.XtraEditors.ComboBoxEdit)SessionTests.Field(reopened, "cmbRateOfChange")).SelectedItem);
            Assert.All(boxes, box => Assert.True(((CheckBox)SessionTests.Field(reopened, box)).Checked));
            Assert.Equal("20000", ((DevExpress.XtraEditors.ComboBoxEdit)SessionTests.Field(reopened, "cmbCruiseAltitude")).SelectedItem);
            Assert.Equal("15", ((DevExpress.XtraEditors.ComboBoxEdit)SessionTests.Field(reopened, "cmbTaxiSpeed")).SelectedItem);
            Assert.Equal(2000, ((NumericUpDown)SessionTests.Field(reopened, "spnRateOfAscent")).Value);
            Assert.True(((NumericUpDown)SessionTests.Field(reopened, "spnRateOfAscent")).Enabled);
            Assert.Equal(new[] { 50, 40, 15 }, new[] { stored.TakeoffSpeed, stored.LandingSpeed, stored.BlockStartSpeed });
            Assert.False(((CheckBox)SessionTests.Field(reopened, "chkAbnormalPowerCheck")).Checked);
        }

        /// <summary>Configure (legacy unit): a landing speed above the takeoff speed is refused with the form's message and nothing is saved.</summary>
        [Fact]
        public void LegacyLandingAboveTakeoffIsRefused()
        {
            frmConfigureLegacy form = new frmConfigureLegacy { Aircraft = new cAircraftMaint(1, "") };
            ((DevExpress.XtraEditors.SpinEdit)SessionTests.Field(form, "spnTakeoff")).Value = 50;
            ((DevExpress.XtraEditors.SpinEdit)SessionTests.Field(form, "spnLanding")).Value = 70;
            string message = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_Click"), "OK");
            form.Close();
            Assert.Contains("The landing speed cannot be greater than the takeoff speed.", message);
            Assert.NotEqual(DialogResult.OK, form.DialogResult);
        }

        /// <summary>Aircraft watch: ticking an aircraft and saving stores the watch, read back as watched.</summary>
        [Fact]
        public void WatchedAircraftIsSavedAndReadBack()
        {
            frmAircraftWatch form = new frmAircraftWatch();
            form.Show();
            form.Aircraft = Aircraft("VH-DVC");
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)SessionTests.Field(form, "gvAircraftWatch");
            view.SetRowCellValue(view.FocusedRowHandle, (DevExpress.XtraGrid.Columns.GridColumn)SessionTests.Field(form, "gcActions"), true);
            string message = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_ItemClick"), "OK");
            form.Close();
            Assert.Contains("Your changes have been saved", message);
            Assert.True(new cAircraftWatches().Cast<cAircraftWatch>().Single(w => w.Registration == "VH-DVC").Watch);
        }

        /// <summary>Aircraft watch: the refresh alerts once when a watched aircraft reports a new position, and not again until it reports again.</summary>
        [Fact]
        public void WatchedAircraftAlertsOnceForANewPosition()
        {
            rfrmMain main = MainWithFleet();
            cAircraft aircraft = Aircraft("VH-DVB");
            new cAircraftWatch(aircraft.AircraftId, aircraft.Registration, aircraft.CallSign, aircraft.Client, DateTime.MinValue, DateTime.UtcNow.AddSeconds(-2), true, eState.New).Persist();
            Func<string> refresh = () => SessionTests.AnswerMessageBox(() => SessionTests.Click(main, "bgwUpdateFleet_RunWorkerCompleted", new System.ComponentModel.RunWorkerCompletedEventArgs(null, null, false)), "OK", "OK", "OK");
            new cFlightDatum { UnitId = aircraft.UnitId, PositionDate = DateTime.UtcNow }.Create();
            Assert.Contains("VH-DVB is currently active", refresh());
            Assert.DoesNotContain("VH-DVB", refresh());
            main.Close();
        }

        /// <summary>A position the aircraft reports is its last position (time and place) when the fleet is next loaded.</summary>
        [Fact]
        public void ReportedPositionIsTheAircraftsLastPosition()
        {
            DateTime reported = DateTime.Parse(DateTime.UtcNow.ToString("s")); // whole seconds, as stored
            new cFlightDatum { UnitId = Aircraft("VH-DVC").UnitId, PositionDate = reported, Latitude = -19.3f, Longitude = 146.8f }.Create();
            cAircraft aircraft = new cAircrafts("", cGeneralFunctions.Subscription.Id, true).Cast<cAircraft>().Single(a => a.Registration == "VH-DVC");
            Assert.Equal(reported, aircraft.LastPositionDate);
            Assert.Equal(-19.3, aircraft.Latitude, 3);
        }

        /// <summary>Acknowledge alert: the seeded open alert, acknowledged with a comment, is no longer open and keeps the user and comment.</summary>
        [Fact]
        public void AcknowledgedAlertIsClosedWithTheComment()
        {
            frmAcknowledgeAlert form = new frmAcknowledgeAlert();
            form.Show();
            form.Alerts = new cAlerts(true);
            ((Control)SessionTests.Field(form, "txtComments")).Text = "Fleet test: checked with pilot";
            SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnAcknowledgeAll_Click"));
            Assert.False(form.Visible);
            Assert.Empty(new cAlerts(true));
            cAlert stored = new cAlerts().Cast<cAlert>().Single(a => a.Origin == "Low voltage");
            Assert.Equal(new[] { "Administrator", "Fleet test: checked with pilot" }, new[] { stored.UserDetails, stored.Comments });
        }

        /// <summary>Troubleshoot comms: the status text gives the aircraft's and the datafeed's last positions.</summary>
        [Fact]
        public void TroubleshootReportsTheLastPositions()
        {
            string status = cGeneralFunctions.Troubleshoot(Aircraft("VH-DVC"));
            Assert.Contains("Communication status with", status);
            Assert.DoesNotContain("Last position reported by aircraft: unknown", status);
            Assert.DoesNotContain("Last position reported in same datafeed: unknown", status);
        }

        /// <summary>Real-time map: the map shown is the tile that holds the asked area, so aircraft far apart get their own maps.</summary>
        [Fact]
        public void MapIsTheTileHoldingTheArea()
        {
            Func<float, float, string> tile = (lat, lon) => ((cMapTile)SessionTests.Field(new cRouteMap("", lat, lon, lat, lon), "_tileC")).FileName;
            Assert.Equal("S25E150D5.jpg", tile(-27.2f, 153.4f));
            Assert.Equal("S15E145D5.jpg", tile(-19.25f, 146.77f));
        }

        /// <summary>Aircraft map: an aircraft whose only report in the window has no fix (0,0) and whose in-flight leg has no origin still gets map bounds, reaching the leg's destination.</summary>
        [Fact]
        public void LegWithoutAnOriginStillBoundsTheAircraftMap()
        {
            cAircraft aircraft = new cAircrafts("", cGeneralFunctions.Subscription.Id, true).Cast<cAircraft>().Single(a => a.Registration == "VH-DVC");
            cAircrafts fleet = new cAircrafts { aircraft };
            aircraft.Positions = new cAircraftPositions(aircraft) { new cAircraftPosition(7, aircraft, DateTime.UtcNow, 0, 0, 0, 0, 0, 0, 0, "No fix", DateTime.UtcNow, DateTime.UtcNow, 0, eState.Clean) };
            aircraft.FlightScheduleItems = new cFlightScheduleItems(null) { new cFlightScheduleItem { AircraftObj = aircraft, CycleNumber = 1, Status = eFlightScheduleStatus.InFlight, DestinationObj = cGeneralFunctions.Locations["YSSY"] } };
            fleet.CalculateBounds();
            Assert.Equal(-33.9461, fleet.FlightBottom, 3);
        }

        /// <summary>Real-time map: a tile the Map Wizard downloaded is drawn from the maps folder, not listed missing to fetch again.</summary>
        [Fact]
        public void DownloadedTileIsDrawnFromTheMapsFolder()
        {
            string maps = Directory.CreateDirectory(cGeneralFunctions.DynamicStoragePath + "\\maps").FullName;
            new cMapMaint().ImportZipfile(new Uri(ApexServices.FullWebsite + "/kml/maps/S30E150.zip"), "S30E150", Path.Combine(StandIns.Temp("zip"), "S30E150.zip"), maps);
            cMapTile tile = (cMapTile)SessionTests.Field(new cRouteMap("", -32.5f, 152.5f, -32.5f, 152.5f), "_tileC");
            Assert.False(tile.Missing);
            Assert.Equal(Color.FromArgb(0xE8, 0xE8, 0xE8), ((Bitmap)tile.BaseImage).GetPixel(10, 10));
        }

        /// <summary>Poll aircraft (main window handler, here its web-service call): a position request is queued and listed as an outgoing message.</summary>
        [Fact]
        public void PollRequestIsQueuedAndListed()
        {
            cAircraft aircraft = Aircraft("VH-DVB");
            Assert.True(((ApexServices)ApexServices.WS).pingAircraftNew(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, aircraft.AircraftId));
            cAircraftMessages messages = new cAircraftMessages(aircraft, "", DateTime.UtcNow.AddDays(-1), DateTime.UtcNow.AddDays(1));
            Assert.Contains("Poll", messages.Cast<cAircraftMessage>().Select(m => m.Message));
        }

        /// <summary>Flight manifest: opened with no aircraft selected, the form says so and closes.</summary>
        [Fact]
        public void ManifestWithoutAnAircraftAsksForOne()
        {
            frmManifest form = new frmManifest();
            string message = SessionTests.AnswerMessageBox(() => form.Show(), "OK");
            Assert.Contains("Please select an aircraft from the fleet list first.", message);
            Assert.False(form.Visible);
        }

        /// <summary>Ships ▸ Fleet Map: when the fleet focus moves to a ship, the Ships page the map button goes by is the selected ribbon page.</summary>
        [Fact]
        public void FocusedShipSelectsTheShipsPage()
        {
            cAircraft ship = Aircraft("VH-DVC");
            string type = ship.AircraftType;
            rfrmMain main = new rfrmMain();
            ((Form)SessionTests.Field(main, "splash")).Close();
            DevExpress.XtraBars.Ribbon.RibbonControl ribbon = (DevExpress.XtraBars.Ribbon.RibbonControl)SessionTests.Field(main, "rbMain");
            IntPtr handle = ribbon.Handle; // as when shown: the ribbon lays out its pages
            try
            {
                ship.AircraftType = "Ship";
                typeof(rfrmMain).GetMethod("SetRowSecurity", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(main, new object[] { ship });
                Application.DoEvents();
                Assert.Equal("rpgShips", ribbon.SelectedPage.Name);
            }
            finally
            {
                ship.AircraftType = type;
                main.Dispose();
            }
        }
    }
}
