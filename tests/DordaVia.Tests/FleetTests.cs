using System;
using System.Linq;
using System.Windows.Forms;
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
    }
}
