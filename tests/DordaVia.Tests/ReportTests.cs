/*
 * Runs the report screens from end to end as xUnit tests. Each test logs in as admin, builds a
 * cReport whose period is set relative to today, and runs it through the Report Center forms or a
 * report class directly. It then checks the message boxes the run raised and the preview text
 * returned by SessionTests.Preview. A report that a test saves is deleted again before its
 * assertions, so a failed assertion leaves no saved report behind.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MimeKit;
using Xunit;

namespace DordaVia.Tests
{
    /// <summary>
    /// Tests in one xUnit collection run one after another and get the same StandIns fixture. That
    /// matters here because the login and the preferences live in static cGeneralFunctions state
    /// that every test changes.
    /// </summary>
    [Collection("stand-ins")]
    public class ReportTests
    {
        /// <summary>
        /// Kept only for MailFolder, which the mail test reads back.
        /// </summary>
        private readonly StandIns _standIns;

        /// <summary>
        /// xUnit builds a new instance for each test, so this login and the preference reset run
        /// before every test.
        /// </summary>
        public ReportTests(StandIns pStandIns)
        {
            _standIns = pStandIns;
            SessionTests.LogIn("admin", "admin");
            // Replacing the preferences after login stops a test from inheriting preferences that
            // an earlier test changed.
            cGeneralFunctions.Preferences = new cPreference(Config.Username, "");
        }

        // Report Center ▸ Generate Report: the form takes the report and its period, runs it and
        // closes; the report it saved on the way is erased again. Returns its messages and the preview's text.
        private static string RunInReportCenter(cReport pReport, Action<frmReportPreview> pEdit, out string pPreview)
        {
            frmReportPreview form = new frmReportPreview { Report = pReport };
            form.Show();
            // pEdit runs after Show, so the form's controls are already loaded and it can override
            // what the form filled in from the report, for example dteEnd.
            pEdit?.Invoke(form);
            // Each message box is answered OK and its text is collected; an empty string means the
            // run raised no box at all.
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnRunReport_ItemClick"), "OK");
            form.Close();
            // Only a report that received an id during the run is deleted; setting the Delete
            // state and then calling Persist removes it.
            if (pReport.ReportId > 0)
            {
                pReport.State = eState.Delete;
                pReport.Persist("");
            }
            // The preview text is read after the form is closed, once the run has finished.
            pPreview = SessionTests.Preview();
            return messages;
        }

        /// <summary>
        /// When both offsets are equal, the period is that whole day: (-2, -2) gives today−2 00:00
        /// to today−2 23:59:59. Otherwise the end is midnight at the start of the later day: (-3,
        /// 2) gives today−3 00:00 to today+2 00:00.
        /// </summary>
        private static cReport Report(string pType, int pAircraftId, int pFromDays, int pToDays)
        {
            return new cReport { ReportType = pType, Description = "ReportTests " + pType, SubscriptionId = cGeneralFunctions.Subscription.Id, ClientId = 2, Client = "Stand-in Aviation", AircraftId = pAircraftId,
                ReportStartDate = DateTime.Today.AddDays(pFromDays), ReportEndDate = pToDays == pFromDays ? DateTime.Today.AddDays(pFromDays + 1).AddSeconds(-1) : DateTime.Today.AddDays(pToDays) };
        }

        [Fact]
        public void ReportCenterPreviewListsTheFleet()
        {
            // NumberOfDays is 0 and no period is set, so only the client and the type select what
            // is listed.
            cReport report = new cReport { ReportType = "Inactive Aircraft Report", NumberOfDays = 0, ClientId = cGeneralFunctions.Subscription.ClientId };
            cGeneralFunctions.GenerateReport(report, true, true, "");
            // The preview must list the seeded registration VH-DVA.
            Assert.Contains("VH-DVA", SessionTests.Preview());
        }

        [Fact]
        public void ReportMailedAsPdfArrivesInTheSink()
        {
            // Here the report class is used directly, without the form, so that its document can
            // be exported.
            rInactiveAircraft report = new rInactiveAircraft(true, "");
            report.GenerateReport(new cReport { ReportType = "Inactive Aircraft Report", NumberOfDays = 0, ClientId = cGeneralFunctions.Subscription.ClientId }, true);
            SessionTests.Preview();
            MemoryStream pdf = new MemoryStream();
            report.ExportToPdf(pdf);
            // ExportToPdf leaves the stream positioned at its end; without rewinding, the
            // attachment would be read from there and come out empty.
            pdf.Seek(0, SeekOrigin.Begin);
            cGeneralFunctions.SendEmail("reports", "reports@dordavia.example", "ops@dordavia.example", "", "", "Inactive aircraft (report tests)", "Attached.", MailBee.Mime.MailPriority.Normal, "Inactive.pdf", pdf);
            // Single throws if the mail folder holds no message with this subject or more than
            // one, so a duplicate send fails the test.
            MimeMessage message = Directory.GetFiles(_standIns.MailFolder).Select(f => MimeMessage.Load(f)).Single(m => m.Subject == "Inactive aircraft (report tests)");
            MimePart attachment = (MimePart)message.Attachments.Single();
            // attachment.Content.Open gives the decoded attachment bytes, read here as text to
            // look for the registration.
            StreamReader text = new StreamReader(attachment.Content.Open());
            Assert.Equal("Inactive.pdf", attachment.FileName);
            Assert.Contains("VH-DVA", text.ReadToEnd());
        }

        /// <summary>Report Center: each report of the chosen type is listed on a card captioned with its name.</summary>
        [Fact]
        public void ReportCenterCardsAreCaptionedWithTheReportNames()
        {
            cReport report = Report("Inactive Aircraft Report", 0, -3, 2);
            // The report is saved first so that it appears among the listed reports.
            report.Persist("");
            frmReport form = new frmReport();
            form.Show();
            // treeReports is a container, and the TreeView is found among its child controls.
            TreeView tree = SessionTests.Field<Control>(form, "treeReports").Controls.OfType<TreeView>().Single();
            // Only second-level nodes are searched, because report types sit under a top-level
            // group node.
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => n.Text == "Inactive Aircraft");
            DataGridView cards = SessionTests.Field<Control>(form, "grdReports").Controls.OfType<DataGridView>().Single();
            // The captions are copied out before the form closes and the report is deleted.
            string[] captions = cards.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.HeaderCell.Value)).ToArray();
            form.Close();
            report.State = eState.Delete;
            report.Persist("");
            Assert.Contains("ReportTests Inactive Aircraft Report", captions);
        }

        /// <summary>Report Center ▸ Generate Report: each report type previews the seeded rows of its period.</summary>
        [Theory]
        [InlineData("Flight Summary Report", 2, -3, 2, "Brisbane | Sydney")]
        [InlineData("Flight Detail Report", 2, -3, 2, "Brisbane | Sydney")]
        [InlineData("Fleet Summary Report", 0, -3, 2, "VH-DVB | DVB02 | Beechcraft King Air 350 | 2:00 |  | 2:00 | 2:00 | 2:00 |")]
        [InlineData("Fleet Summary Report", 0, -61, -59, "VH-DVA | DVA01 | Cessna 208 Caravan |  |  |  |  | 1:55 |")]
        [InlineData("UN Air Tasking Order", 0, -3, 2, "DVA101 | YBBN - Brisbane | YSSY - Sydney")]
        [InlineData("UN Aircraft Usage", 1, 0, 0, "| YBBN - Brisbane | YSSY - Sydney |  |  | 0 |  | 6 | 0 |\nCallsign | DVA01")]
        [InlineData("Fleet Planned Flight Schedule", 0, -3, 2, "DVA101 | YBBN - Brisbane")]
        [InlineData("Aircraft Planned Flight Schedule", 2, -3, 2, "DVB201 | YSSY - Sydney")]
        [InlineData("Airtime Statement Report", 0, -3, 2, "Usage VH-DVB | 50")]
        [InlineData("Airtime Itemized Report", 0, -40, 2, "2 | 1 | 1 | 0\nAircraft   VH-DVB (DVB02)")]
        [InlineData("Airtime Itemized Report", 0, -55, 2, "2 | 1 | 1 | 0\n1 | 0 | 0 | 1\nAircraft   VH-DVC (DVC03)")]
        [InlineData("Airtime Summary Report", 0, -40, -20, "VH-DVA | \n| 250 |")]
        [InlineData("Daily Service Summary Report", 0, -2, -2, "VH-DVC | DVC03 | Bell 407")]
        [InlineData("License Purchase Summary Report", 0, -400, 2, "INV-1001")]
        public void ReportCenterPreviewsTheRowsOfItsPeriod(string pType, int pAircraftId, int pFromDays, int pToDays, string pRow)
        {
            string preview;
            // A null pEdit runs the report exactly as Report built it.
            string messages = RunInReportCenter(Report(pType, pAircraftId, pFromDays, pToDays), null, out preview);
            Assert.Equal("", messages);
            // Splitting on '\n' lets one case require several rows; each must appear somewhere in
            // the preview, not necessarily next to the others.
            foreach (string row in pRow.Split('\n'))
                Assert.Contains(row, preview);
        }

        // Two-leg schedules of the day, at midday: VH-DVB's legs flown, VH-DVA's still planned.
        private static void TwoLegSchedules(DateTime pDay)
        {
            foreach (string registration in new[] { "VH-DVA", "VH-DVB" })
            {
                // OperationDate is midday of pDay, while the legs below run in the early hours of
                // the same day.
                cFlightSchedule schedule = new cFlightSchedule { AircraftObj = SessionTests.Aircraft(registration), OperationDate = pDay.AddHours(12) };
                bool flown = registration == "VH-DVB";
                // Leg 1 is planned for 02:00 to 03:00 and leg 2 for 04:00 to 05:00. Only VH-DVB
                // gets actual times equal to the planned ones; VH-DVA keeps DateTime.MinValue.
                for (int leg = 1; leg <= 2; leg++)
                    schedule.FlightScheduleItems.Add(new cFlightScheduleItem
                    {
                        AircraftObj = schedule.AircraftObj, OperationDate = schedule.OperationDate, CycleNumber = leg, FlightNumber = "REP-" + leg, Status = flown ? eFlightScheduleStatus.Arrived : eFlightScheduleStatus.Planned,
                        OriginObj = cGeneralFunctions.Locations["1"], DestinationObj = cGeneralFunctions.Locations["2"], PlannedDeparture = pDay.AddHours(2 * leg), PlannedArrival = pDay.AddHours(2 * leg + 1),
                        ActualDeparture = flown ? pDay.AddHours(2 * leg) : DateTime.MinValue, ActualArrival = flown ? pDay.AddHours(2 * leg + 1) : DateTime.MinValue, LastUser = "admin"
                    });
                // Each aircraft's schedule is stored with its two legs in one call.
                schedule.Persist(true, "");
            }
        }

        /// <summary>Report Center ▸ Completed Flight Schedule: a day from midday, or a period, lists the day's flown two-leg schedule once, not one still planned, for the fleet or the aircraft.</summary>
        [Theory]
        [InlineData(-9, false, 0)]
        [InlineData(-11, true, 0)]
        [InlineData(-17, false, 2)]
        [InlineData(-19, true, 2)]
        public void CompletedScheduleListsTheDaysFlownSchedulesOnly(int pDays, bool pPeriod, int pAircraftId)
        {
            // The cases' days lie two apart (−9, −11, −17, −19), so a ±1 day period never reaches
            // the day seeded by another case.
            DateTime day = DateTime.Today.AddDays(pDays);
            TwoLegSchedules(day);
            // Aircraft id 2 selects the Aircraft report and 0 the Fleet one; the period set here
            // is replaced on the next two lines.
            cReport report = Report((pAircraftId > 0 ? "Aircraft" : "Fleet") + " Completed Flight Schedule", pAircraftId, pDays - 1, pDays + 1);
            // Without pPeriod the report covers day 12:00 to day+1 11:59:59, a day that starts at
            // midday.
            report.ReportStartDate = pPeriod ? day.AddDays(-1) : day.AddHours(12);
            report.ReportEndDate = pPeriod ? day.AddDays(1) : day.AddHours(12).AddDays(1).AddSeconds(-1);
            string preview;
            string messages = RunInReportCenter(report, null, out preview);
            Assert.Equal("", messages);
            // Exactly one line for the day and VH-DVB means the two flown legs appear under one
            // schedule line, not one line per leg.
            Assert.Single(preview.Split('\n').Where(l => l.StartsWith(day.ToString("dd MMMM yyyy") + " | VH-DVB")));
            // VH-DVA's legs are still planned, so the registration must not appear anywhere in the
            // preview.
            Assert.DoesNotContain("VH-DVA", preview);
        }

        /// <summary>Report Center ▸ UN Air Tasking Order for a day from midday: that day's flights are listed, not the next day's.</summary>
        [Fact]
        public void AirTaskingOrderOfADayFromMiddayListsThatDay()
        {
            DateTime day = DateTime.Today.AddDays(-14);
            // One schedule is seeded on the day and one on the next day, so only the period
            // decides which of them is listed.
            for (int d = 0; d < 2; d++)
                OperationsTests.NewSchedule("VH-DVB", day.AddDays(d), "ATO-" + d);
            cReport report = Report("UN Air Tasking Order", 0, 0, 0);
            report.ReportStartDate = day.AddHours(12);
            // The end is the last second of the day itself, so the next day's ATO-1 falls outside
            // the period.
            report.ReportEndDate = day.AddDays(1).AddSeconds(-1);
            string preview;
            Assert.Equal("", RunInReportCenter(report, null, out preview));
            Assert.Contains("ATO-0 |", preview);
            Assert.DoesNotContain("ATO-1", preview);
        }

        /// <summary>Report Center ▸ Aircraft Planned Flight Schedule: the aircraft's two-leg day, alone or in a period, is printed once with both legs.</summary>
        [Theory]
        [InlineData(-21, false)]
        [InlineData(-23, true)]
        public void AircraftPlannedSchedulePrintsATwoLegDayOnce(int pDays, bool pPeriod)
        {
            DateTime day = DateTime.Today.AddDays(pDays);
            TwoLegSchedules(day);
            string preview;
            // With pPeriod the period is today−22 00:00 to today−20 00:00 (for −21); otherwise it
            // is day −21 or −23 as a whole day.
            string messages = RunInReportCenter(Report("Aircraft Planned Flight Schedule", 1, pPeriod ? pDays - 1 : pDays, pPeriod ? pDays + 1 : pDays), null, out preview);
            Assert.Equal("", messages);
            // The "Operational Date" header must occur exactly once for the day, even though the
            // day has two legs.
            Assert.Single(preview.Split('\n'), l => l.StartsWith("Operational Date | " + day.ToString("dd MMMM yyyy")));
            Assert.Contains("REP-2 | ", preview);
        }

        /// <summary>Report Center ▸ Airtime Summary, Daily Service Summary: a period without airtime, positions or messages says so and previews nothing.</summary>
        [Theory]
        [InlineData("Airtime Summary Report")]
        [InlineData("Daily Service Summary Report")]
        public void ReportWithoutRowsInItsPeriodSaysNoData(string pType)
        {
            string preview;
            // Today−400 to today−300 lies well before the seeded data.
            string messages = RunInReportCenter(Report(pType, 0, -400, -300), null, out preview);
            Assert.Contains("No data could be retrieved for this report.", messages);
            // An empty preview means nothing was shown after the message.
            Assert.Equal("", preview);
        }

        /// <summary>Report Center: the Alert report runs to nothing, the Flight Folio and Geofence reports are refused for want of rules.</summary>
        [Theory]
        [InlineData("Alert Report", "")]
        [InlineData("Flight Folio Report", "No rules have been defined for report type Flight Folio Report")]
        [InlineData("Geofence Report", "No rules have been defined for report type Geofence Report")]
        public void ReportTypesWithoutAReportPreviewNothing(string pType, string pMessage)
        {
            string preview;
            string messages = RunInReportCenter(Report(pType, 0, -3, 2), null, out preview);
            // For the Alert case the expected message is "", which Contains always accepts, so
            // that case checks only the empty preview.
            Assert.Contains(pMessage, messages);
            Assert.Equal("", preview);
        }

        /// <summary>Report Center: a report without the aircraft or with a period it needs is refused with the form's message.</summary>
        [Theory]
        [InlineData("Flight Summary Report", "This report requires an aircraft to be selected.")]
        [InlineData("Airtime Statement Report", "The date of the report is invalid - please correct.")]
        public void ReportWithoutItsAircraftOrPeriodIsRefused(string pType, string pMessage)
        {
            string preview;
            // The end is moved to today−5, before the start at today−3, and aircraft id 0 selects
            // no aircraft.
            string messages = RunInReportCenter(Report(pType, 0, -3, 2), f => ((DateEdit)SessionTests.Field(f, "dteEnd")).DateTime = DateTime.Today.AddDays(-5), out preview);
            Assert.Contains(pMessage, messages);
            Assert.Equal("", preview);
        }

        /// <summary>Report Center ▸ a card's Preview that answered with a message is disposed once closed, so no finalizer lays it out at exit (job S9).</summary>
        [Fact]
        public void ReportCenterPreviewDialogIsDisposedWhenClosed()
        {
            cReport report = Report("Flight Summary Report", 0, -3, 2);
            // The report is saved so that it is listed as a card that can be focused.
            report.Persist("");
            frmReport form = new frmReport();
            form.Show();
            TreeView tree = SessionTests.Field<Control>(form, "treeReports").Controls.OfType<TreeView>().Single();
            // Only the children of the first top-level node are searched.
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "Flight Summary");
            DevExpress.XtraGrid.Views.Card.CardView cards = SessionTests.Field<DevExpress.XtraGrid.Views.Card.CardView>(form, "cvReports");
            // The card whose row holds this report's id is focused, so the Preview button acts on
            // it.
            cards.FocusedRowHandle = Enumerable.Range(0, cards.RowCount).First(i => ((cReport)cards.GetRow(i)).ReportId == report.ReportId);
            frmReportPreview dialog = null;
            // The test expects the Preview click not to return while the dialog is open, so a
            // timer on the same UI thread polls every 100 ms until it finds the dialog, runs it,
            // and closes it.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // dialog is captured outside the handler so the last assertion can check the
                // instance that was closed.
                dialog = Application.OpenForms.OfType<frmReportPreview>().FirstOrDefault();
                if (dialog == null)
                    return;
                timer.Stop();
                SessionTests.Click(dialog, "btnRunReport_ItemClick");
                dialog.Close();
            };
            timer.Start();
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "repBtnActions_ButtonClick", new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(new DevExpress.XtraEditors.Controls.EditorButton { Caption = "Preview" })), "OK");
            // The timer is disposed once the click returns, so it cannot fire in later tests.
            timer.Dispose();
            form.Close();
            report.State = eState.Delete;
            report.Persist("");
            Assert.Contains("This report requires an aircraft to be selected.", messages);
            // If the timer never found a dialog, dialog is still null and this line throws instead
            // of asserting.
            Assert.True(dialog.IsDisposed);
        }
    }
}
