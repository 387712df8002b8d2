using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using static DordaVia.Tests.SessionTests;

namespace DordaVia.Tests
{
    /// <summary>The Admin ribbon's jobs, which only the maker's own staff are offered.</summary>
    [Collection("stand-ins")]
    public class AdminTests
    {
        private readonly StandIns _standIns;

        public AdminTests(StandIns pStandIns)
        {
            _standIns = pStandIns;
            SessionTests.LogIn("staff", "admin");
            cGeneralFunctions.Preferences = new cPreference(Config.Username, "");
        }

        /// <summary>Admin ▸ Swapout: the replacement unit takes over the old unit's licence.</summary>
        [Fact]
        public void SwapoutHandsTheLicenceToTheReplacementUnit()
        {
            string messages;
            using (frmSwapout form = new frmSwapout { Aircraft = Aircraft("VH-DVA") })
            {
                ComboBoxEdit units = (ComboBoxEdit)SessionTests.Field(form, "cmbNewUnit");
                units.SelectedIndex = units.Properties.Items.Cast<string>().ToList().FindIndex(u => u.StartsWith("VH-DVB"));
                // The history and the old unit stay as they are, for the tests that read them.
                ((CheckEdit)SessionTests.Field(form, "chkMigrateHistory")).Checked = false;
                ((CheckEdit)SessionTests.Field(form, "chkBackToStock")).Checked = false;
                messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSwap_Click"), "Yes", "OK");
            }
            Assert.Contains("The unit has been swapped out.", messages);
            Assert.Equal(2, new cAircraftLicenses(2, "").Cast<cAircraftLicense>().Count(l => l.AircraftId == Aircraft("VH-DVB").AircraftId));
        }

        /// <summary>Admin ▸ Transfer: the aircraft belongs to the chosen client afterwards, and Quarantined Flights lists it under that client.</summary>
        [Fact]
        public void TransferMovesTheAircraftToTheChosenClient()
        {
            using (frmAircraftTransfer form = new frmAircraftTransfer { Aircraft = Aircraft("VH-DVC") })
            {
                ((ComboBoxEdit)SessionTests.Field(form, "cmbNewClient")).SelectedIndex = 0;
                SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnTransfer_Click"), "Yes", "OK");
            }
            cGeneralFunctions.Subscription.Fleet = null;
            Assert.Equal(1, Aircraft("VH-DVC").ClientId);
            Assert.Equal("DordaVia", new cFlightQuarantineAircrafts(DateTime.Today.AddDays(-7), DateTime.Today.AddDays(1)).Cast<cFlightQuarantineAircraft>().Single().Client);
        }

        /// <summary>Admin ▸ Transfer: the New Client list, just opened over the date box, is drawn on its own background inside a border.</summary>
        [Fact]
        public void TransferClientListOpensOnItsOwnBackground()
        {
            using (frmAircraftTransfer form = new frmAircraftTransfer { Aircraft = Aircraft("VH-DVC") })
            using (Bitmap screen = new Bitmap(1, 3))
            {
                form.Show();
                ComboBoxEdit clients = (ComboBoxEdit)SessionTests.Field(form, "cmbNewClient");
                clients.ShowPopup();
                for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                // The list's left edge beside its first item, and a point right of that item's text.
                Point edge = clients.PointToScreen(new Point(0, clients.Height + 4));
                using (Graphics g = Graphics.FromImage(screen))
                {
                    g.CopyFromScreen(edge, Point.Empty, new Size(1, 1));
                    g.CopyFromScreen(edge + new Size(clients.Width - 6, 0), new Point(0, 2), new Size(1, 1));
                }
                // Leaving the box closes its list.
                ((Control)SessionTests.Field(form, "dtAirtime")).Focus();
                Application.DoEvents();
                Assert.True(screen.GetPixel(0, 0).GetBrightness() < 0.5);
                Assert.Equal(SystemColors.Window.ToArgb(), screen.GetPixel(0, 2).ToArgb());
            }
        }

        /// <summary>Admin ▸ Reverse Transaction: a requested reversal is listed as pending with who asked and why.</summary>
        [Fact]
        public void RequestedReversalIsListedAsPending()
        {
            string messages;
            using (frmReverse form = new frmReverse())
            {
                ((Control)SessionTests.Field(form, "txtReference")).Text = "TXN-1002";
                SessionTests.Click(form, "btnFind_Click");
                ((Control)SessionTests.Field(form, "txtReason")).Text = "Duplicate order";
                messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnRequest_Click"), "OK");
            }
            Assert.Contains("The reversal has been requested.", messages);
            Assert.Equal("TXN-1002", new cWebsitePurchases().Cast<cWebsitePurchase>().Single().TxnReference);
            cWebsitePurchase pending = new cWebsitePurchases("TXN-1002").Cast<cWebsitePurchase>().Single();
            Assert.Equal("staff", pending.RequestedBy);
            Assert.Equal("Duplicate order", pending.Reason);
        }

        /// <summary>Admin ▸ Reverse Transaction: a reversed airtime purchase leaves the unpaid airtime, and the accounts team is mailed.</summary>
        [Fact]
        public void ReversedAirtimePurchaseIsGoneAndMailed()
        {
            using (frmReverse form = new frmReverse())
            {
                ((Control)SessionTests.Field(form, "txtReference")).Text = "TXN-2003";
                SessionTests.Click(form, "btnFind_Click");
                SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnReverse_Click"), "Yes", "OK");
            }
            rAirtimeUnpaid report = new rAirtimeUnpaid();
            report.GenerateReport("", true, "");
            report.ShowPreview();
            Assert.DoesNotContain("INV-2003", Preview());
            Assert.Contains(Directory.GetFiles(_standIns.MailFolder), f => File.ReadAllText(f).Contains("has completed the reversal of web purchase transaction reference TXN-2003"));
        }

        /// <summary>Admin ▸ Client Summary: a client's fleet is its aircraft, and licensed those whose licence has not expired.</summary>
        [Fact]
        public void ClientSummaryCountsTheClientsAircraft()
        {
            // An unlicensed aircraft is added for the count, and deleted again for the other tests.
            ManageTests.AddAircraft("VH-T7S", "Stand-in Aviation");
            cAircrafts fleet = new cClient(2, "").Aircrafts;
            cFullAirtimeSummary summary = new cFullAirtimeSummaries("").Cast<cFullAirtimeSummary>().First(s => s.Client == "Stand-in Aviation");
            SessionTests.AnswerMessageBox(() => SessionTests.Click(new frmAircraftDelete { Aircraft = new cAircraftMaint(new cAircraft("VH-T7S", false).AircraftId, "") }, "btnDelete_Click"), "Yes", "OK");
            Assert.Equal(fleet.Count, summary.Fleet);
            Assert.Equal(fleet.Cast<cAircraft>().Count(a => a.LicenseExpiry > DateTime.UtcNow), summary.Licensed);
        }

        /// <summary>Options ▸ History: the chosen client's licences are listed for all its aircraft.</summary>
        [Fact]
        public void PurchaseHistoryListsTheClientsLicences()
        {
            frmPurchaseHistory form = new frmPurchaseHistory();
            form.Show();
            ((ComboBoxEdit)SessionTests.Field(form, "cmbClient")).SelectedItem = "Stand-in Aviation";
            ((ComboBoxEdit)SessionTests.Field(form, "cmbAircraft")).SelectedItem = "<All Aircraft>";
            cAircraftLicenses licences = (cAircraftLicenses)((DevExpress.XtraGrid.GridControl)SessionTests.Field(form, "grdLicenses")).DataSource;
            form.Close();
            Assert.Equal(new[] { "INV-1001", "INV-1002" }, licences.Cast<cAircraftLicense>().Select(l => l.InvoiceNumber).OrderBy(i => i));
        }

        /// <summary>Options ▸ History ▸ Refresh: the chosen aircraft stays chosen, so the client's licences stay listed.</summary>
        [Fact]
        public void PurchaseHistoryRefreshKeepsTheLicences()
        {
            frmPurchaseHistory form = new frmPurchaseHistory();
            form.Show();
            ((ComboBoxEdit)SessionTests.Field(form, "cmbClient")).SelectedItem = "Stand-in Aviation";
            ((ComboBoxEdit)SessionTests.Field(form, "cmbAircraft")).SelectedItem = "<All Aircraft>";
            SessionTests.Click(form, "btnRefresh_ItemClick");
            cAircraftLicenses licences = (cAircraftLicenses)((DevExpress.XtraGrid.GridControl)SessionTests.Field(form, "grdLicenses")).DataSource;
            form.Close();
            Assert.Equal(new[] { "INV-1001", "INV-1002" }, licences.Cast<cAircraftLicense>().Select(l => l.InvoiceNumber).OrderBy(i => i));
        }

        /// <summary>Options ▸ Airtime Status: another client can be picked in the toolbar's client box, which the form fills on opening.</summary>
        [Fact]
        public void AirtimeStatusTakesAnotherClient()
        {
            frmAirtimeStatus form = new frmAirtimeStatus();
            form.Show();
            ToolStripComboBox clients = ((Control)SessionTests.Field(form, "barDockControlTop")).Controls.OfType<ToolStrip>().SelectMany(s => s.Items.OfType<ToolStripComboBox>()).Single();
            clients.SelectedItem = "Stand-in Aviation";
            object client = ((DevExpress.XtraBars.BarEditItem)SessionTests.Field(form, "btnClient")).EditValue;
            form.Close();
            Assert.Equal("Stand-in Aviation", client);
        }

        /// <summary>The Admin ribbon's reports preview their rows, as its buttons show them.</summary>
        [Theory]
        [InlineData("Client Summary", "Stand-in Aviation")]
        [InlineData("Unpaid Airtime", "INV-2002")]
        [InlineData("Unpaid Licenses", "INV-1002")]
        public void AdminReportPreviewListsItsRows(string pReport, string pRow)
        {
            if (pReport == "Client Summary")
            {
                rClientSummary report = new rClientSummary();
                report.GenerateReport(true, "");
                report.ShowPreview();
            }
            else if (pReport == "Unpaid Airtime")
            {
                rAirtimeUnpaid report = new rAirtimeUnpaid();
                report.GenerateReport("", true, "");
                report.ShowPreview();
            }
            else
            {
                rAircraftLicenseUnpaid report = new rAircraftLicenseUnpaid();
                report.GenerateReport("", true, "");
                report.ShowPreview();
            }
            Assert.Contains(pRow, Preview());
        }

        /// <summary>Report Center: the report types only the maker's staff are offered.</summary>
        [Theory]
        [InlineData("Airtime Purchase Summary Report", "INV-2002")]
        [InlineData("Daily Service Summary Report", "VH-DVA")]
        public void MakerReportCenterPreviewListsItsRows(string pType, string pRow)
        {
            cReport report = new cReport { ReportType = pType, ReportStartDate = DateTime.Today.AddMonths(-1), ReportEndDate = DateTime.Today.AddDays(1), SubscriptionId = cGeneralFunctions.Subscription.Id };
            cGeneralFunctions.GenerateReport(report, true, true, "");
            Assert.Contains(pRow, Preview());
        }

        // Answers pDialog with pPath once it is up, as a user typing that file name and pressing Open would.
        private static void ChooseFile(FileDialog pDialog, string pPath, Action pAction)
        {
            Func<string, object> part = name => typeof(FileDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pDialog);
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                if (!((Form)part("form")).Visible)
                    return;
                timer.Stop();
                ((Control)part("fileNameComboBox")).Text = pPath;
                ((Button)part("openSaveButton")).PerformClick();
            };
            timer.Start();
            pAction();
            timer.Dispose();
        }

        /// <summary>Admin ▸ Upload Maps: a map file chosen by its name is stored on the server.</summary>
        [Fact]
        public void UploadedMapIsStoredOnTheServer()
        {
            string file = Path.Combine(StandIns.Temp("maps"), "S28E153D2.5.jpg");
            using (Bitmap image = new Bitmap(8, 8))
                image.Save(file, ImageFormat.Jpeg);
            frmMapAdd form = new frmMapAdd();
            form.Show();
            ChooseFile((FileDialog)SessionTests.Field(form, "dlgFile"), file, () => SessionTests.Click(form, "btnImage_ButtonClick"));
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnAdd_ItemClick"), "OK");
            Assert.Contains("Your changes have been saved to the DordaVia Dataserver.", messages);
            Assert.Equal(File.ReadAllBytes(file), ApexServices.WS.fetchMapTileImage(cGeneralFunctions.Subscription.Key, "S28E153D2.5.jpg"));
        }

        /// <summary>Admin ▸ Security Function Check: the users holding the chosen function are listed, the others offered.</summary>
        [Fact]
        public void SecurityFunctionCheckListsItsHolders()
        {
            frmSubscriptionFunction form = new frmSubscriptionFunction();
            form.Show();
            try
            {
                ((ComboBoxEdit)SessionTests.Field(form, "cmbFunctions")).SelectedItem = "Client Administrator";
            }
            finally
            {
                form.Close();
            }
            cSubscriptions linked = (cSubscriptions)((DevExpress.XtraGrid.GridControl)SessionTests.Field(form, "grdLinked")).DataSource;
            cSubscriptions available = (cSubscriptions)((DevExpress.XtraGrid.GridControl)SessionTests.Field(form, "grdAvailable")).DataSource;
            Assert.Equal(new[] { "admin", "staff" }, linked.Cast<cSubscription>().Select(s => s.Logon).OrderBy(l => l));
            Assert.Contains("pilot", available.Cast<cSubscription>().Select(s => s.Logon));
        }

        private static frmFlightData FlightData(string pRegistration)
        {
            frmFlightData form = new frmFlightData();
            form.Show();
            ((ComboBoxEdit)SessionTests.Field(form, "cmbClient")).SelectedItem = "Stand-in Aviation";
            ComboBoxEdit aircraft = (ComboBoxEdit)SessionTests.Field(form, "cmbAircraft");
            aircraft.SelectedItem = aircraft.Properties.Items.Cast<string>().First(a => a.StartsWith(pRegistration));
            SessionTests.Click(form, "btnFetchData_Click");
            return form;
        }

        /// <summary>Admin ▸ Flight Data: the chosen aircraft's positions of the month are listed with their messages.</summary>
        [Fact]
        public void FlightDataReviewListsTheAircraftsPositions()
        {
            frmFlightData form = FlightData("VH-DVA");
            cFlightData data = (cFlightData)((DevExpress.XtraGrid.GridControl)SessionTests.Field(form, "grdFlightData")).DataSource;
            form.Close();
            Assert.Equal(new[] { 1, 2, 3 }, data.Cast<cFlightDatum>().Select(d => d.PositionId).OrderBy(i => i));
            Assert.Contains("Departed YBBN", data.Cast<cFlightDatum>().Select(d => d.Message));
        }

        /// <summary>Admin ▸ Flight Data: after the client changes, none of its aircraft is selected, and Fetch reads the aircraft the box shows.</summary>
        [Fact]
        public void FlightDataFetchAfterAClientChangeReadsTheShownAircraft()
        {
            // VH-DVC stands for another client's aircraft, in this log-in's fleet only.
            Aircraft("VH-DVC").Client = "DordaVia";
            frmFlightData form = FlightData("VH-DVA");
            ((ComboBoxEdit)SessionTests.Field(form, "cmbClient")).SelectedItem = "DordaVia";
            SessionTests.Click(form, "btnFetchData_Click");
            ComboBoxEdit aircraft = (ComboBoxEdit)SessionTests.Field(form, "cmbAircraft");
            string unit = ((Control)SessionTests.Field(form, "txtUnitID")).Text;
            form.Close();
            Assert.Equal(-1, aircraft.SelectedIndex);
            Assert.Equal(Aircraft(aircraft.Text.Substring(0, aircraft.Text.IndexOf(" -"))).UnitId, unit);
        }

        /// <summary>Admin ▸ Flight Data: a position is not created for a unit whose firmware the form does not know.</summary>
        [Fact]
        public void FlightDataCreateForUnknownFirmwareIsRefused()
        {
            frmFlightData form = FlightData("VH-DVA");
            ((ComboBoxEdit)SessionTests.Field(form, "cmbMessageType")).SelectedItem = "POSITION";
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnCreate_Click"), "Yes", "OK");
            form.Close();
            Assert.Contains("Unknown firmware version", messages);
            Assert.Equal(3, new cFlightData(Aircraft("VH-DVA").AircraftId, DateTime.Today.AddDays(-7), DateTime.Today.AddDays(1)).Count);
        }

        /// <summary>Admin ▸ Flight Data ▸ Create: a position with its message, entered for a known firmware, is stored and listed in the review.</summary>
        [Fact]
        public void FlightDataCreateStoresThePosition()
        {
            frmFlightData form = FlightData("VH-DVB");
            string message = "Admin create " + Guid.NewGuid().ToString("N");
            ((ComboBoxEdit)SessionTests.Field(form, "cmbMessageType")).SelectedItem = "POSITION";
            ((Control)SessionTests.Field(form, "txtFirmware")).Text = "v1.2.8";
            ((Control)SessionTests.Field(form, "txtSpd")).Text = "120";
            ((Control)SessionTests.Field(form, "txtMessage")).Text = message;
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnCreate_Click"), "Yes");
            form.Close();
            Assert.DoesNotContain("Unknown Error", messages);
            cFlightDatum created = new cFlightData(Aircraft("VH-DVB").AircraftId, DateTime.Today.AddDays(-7), DateTime.Today.AddDays(1)).Cast<cFlightDatum>().Single(d => d.Message == message);
            Assert.Equal(120, created.Speed);
        }

        /// <summary>Admin ▸ Quarantined Flights: the quarantined day of an aircraft is listed after the form's warning.</summary>
        [Fact]
        public void QuarantinedFlightIsListed()
        {
            frmFlightQuarantine form = new frmFlightQuarantine();
            string messages = SessionTests.AnswerMessageBox(() => form.Show(), "OK");
            SessionTests.Click(form, "btnFetchData_Click");
            cFlightQuarantineAircrafts days = (cFlightQuarantineAircrafts)((DevExpress.XtraGrid.GridControl)SessionTests.Field(form, "grdFlightData")).DataSource;
            form.Close();
            Assert.Contains("If you use the regenerate function", messages);
            Assert.Equal("VH-DVC", days.Cast<cFlightQuarantineAircraft>().Single().Registration);
        }

        /// <summary>Admin ▸ Quarantined Flights: after a Start day is picked from its calendar, End Date takes the date typed into it.</summary>
        [Fact]
        public void EndDateTakesTypingAfterAStartDayIsPicked()
        {
            DateTime picked = DateTime.Today.AddDays(-8), typed = DateTime.Today.AddDays(-3);
            frmFlightQuarantine form = new frmFlightQuarantine();
            DateEdit start = Field<DateEdit>(form, "dtStart"), end = Field<DateEdit>(form, "dtEnd");
            MethodInfo post = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethods(BindingFlags.NonPublic | BindingFlags.Static).Single(m => m.Name == "PostMessage" && m.GetParameters().Length == 4);
            Action<int, IntPtr> key = (message, wParam) => post.Invoke(null, new object[] { end.Handle, Enum.ToObject(post.GetParameters()[1].ParameterType, message), wParam, IntPtr.Zero });
            form.Shown += delegate
            {
                start.PerformClick(start.Properties.Buttons[0]);
                // A day is picked as a click in the calendar picks it; the keys then come through the form's message loop.
                Control calendar = ((ToolStripControlHost)Field<ToolStripDropDown>(start, "dropDown").Items[0]).Control;
                typeof(MonthCalendar).GetMethod("OnDateSelected", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(calendar, new object[] { new DateRangeEventArgs(picked, picked) });
                end.Focus();
                end.SelectAll();
                foreach (char c in end.Properties.GetDisplayText(typed)) key(0x102, (IntPtr)c); // WM_CHAR
                key(0x100, (IntPtr)Keys.Enter); // WM_KEYDOWN
                form.BeginInvoke(new Action(form.Close));
            };
            SessionTests.AnswerMessageBox(() => form.ShowDialog(), "OK");
            Assert.Equal(picked, start.DateTime);
            Assert.Equal(typed, end.DateTime);
        }

        /// <summary>Admin ▸ Quarantined Flights ▸ Details ▸ Regenerate: the range rebuilt is the dates and times typed into its boxes.</summary>
        [Fact]
        public void RegenerateTakesTheTypedDates()
        {
            DateTime day = DateTime.Today.AddDays(-2), start = day.AddDays(-1).AddHours(7).AddMinutes(45), end = day.AddHours(10).AddMinutes(30);
            frmFlightQuarantineDetail form = new frmFlightQuarantineDetail { Aircraft = new cAircraftMaint(3, ""), FlightDate = day };
            form.Show();
            Application.DoEvents(); // the boxes are drawn, so a click finds their fields
            // A click on each box's first field, then its keys, as the message loop hands them on.
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (Tuple<string, DateTime> typed in new[] { Tuple.Create("dteStart", start), Tuple.Create("dteEnd", end) })
            {
                Control box = (Control)SessionTests.Field(form, typed.Item1);
                foreach (int message in new[] { 0x201, 0x202 }) // WM_LBUTTONDOWN, WM_LBUTTONUP
                    wndProc.Invoke(box, new object[] { Message.Create(box.Handle, message, (IntPtr)(message & 1), (IntPtr)(box.Height / 2 << 16 | 4)) });
                foreach (char key in typed.Item2.ToString("g")) wndProc.Invoke(box, new object[] { Message.Create(box.Handle, 0x102, (IntPtr)key, IntPtr.Zero) }); // WM_CHAR
            }
            SessionTests.Click(form, "btnRegenerate_Click");
            string sql = ((Control)SessionTests.Field(form, "txtSQL")).Text;
            form.Close();
            Assert.Contains("'" + start.ToString("dd MMM yyyy HH:mm") + ":00','" + end.ToString("dd MMM yyyy HH:mm") + ":59'", sql);
        }

        /// <summary>Admin ▸ Payment Recon: with Exact Match unticked, a reference search finds the purchases whose reference contains the text.</summary>
        [Fact]
        public void ReferenceSearchWithoutExactMatchFindsThoseContainingIt()
        {
            frmPaymentRecon form = new frmPaymentRecon();
            form.Show();
            ((ComboBoxEdit)SessionTests.Field(form, "cmbSearch")).SelectedItem = "Transaction Reference";
            ((CheckEdit)SessionTests.Field(form, "chkCriteria")).Checked = false;
            ((Control)SessionTests.Field(form, "txtCriteria")).Text = "TXN-";
            SessionTests.Click(form, "btnSearch_Click");
            cPaymentRecons found = (cPaymentRecons)((DevExpress.XtraGrid.GridControl)SessionTests.Field(form, "grdPaymentRecons")).DataSource;
            form.Close();
            Assert.Contains("TXN-1002", found.Cast<cPaymentRecon>().Select(p => p.TransactionReference));
            Assert.Contains("TXN-2002", found.Cast<cPaymentRecon>().Select(p => p.TransactionReference));
        }

        /// <summary>Admin ▸ Payment Recon: a purchase is found by its reference, and recording its payment is refused by the service.</summary>
        [Fact]
        public void PaymentRecordedOnReconIsRefusedByTheService()
        {
            frmPaymentRecon form = new frmPaymentRecon();
            form.Show();
            ((ComboBoxEdit)SessionTests.Field(form, "cmbSearch")).SelectedItem = "Transaction Reference";
            ((Control)SessionTests.Field(form, "txtCriteria")).Text = "TXN-1002";
            SessionTests.Click(form, "btnSearch_Click");
            cPaymentRecon purchase = ((cPaymentRecons)((DevExpress.XtraGrid.GridControl)SessionTests.Field(form, "grdPaymentRecons")).DataSource).Cast<cPaymentRecon>().Single();
            form.Close();
            frmPaymentReconItem item = new frmPaymentReconItem { PaymentRecon = purchase };
            item.Show();
            ((Control)SessionTests.Field(item, "txtPaymentReference")).Text = "PMT-ADMINTESTS";
            SessionTests.AnswerMessageBox(() => SessionTests.Click(item, "btnSave_ItemClick"), "OK");
            cAircraftLicenses licences = (cAircraftLicenses)((DevExpress.XtraGrid.GridControl)SessionTests.Field(item, "grdLicenses")).DataSource;
            item.Close();
            Assert.Equal("INV-1002", purchase.InvoiceNumber);
            Assert.Equal("", licences.Cast<cAircraftLicense>().Single().PaymentReference);
        }

        /// <summary>Admin ▸ Payment Recon: Inactive lists an inactive purchase, and Date of Purchase on its day finds it.</summary>
        [Fact]
        public void InactiveAndDateOfPurchaseSearchesFindThePurchase()
        {
            frmPaymentRecon form = new frmPaymentRecon();
            form.Show();
            Func<string, cPaymentRecon[]> search = pSearch =>
            {
                ((ComboBoxEdit)SessionTests.Field(form, "cmbSearch")).SelectedItem = pSearch;
                SessionTests.Click(form, "btnSearch_Click");
                return ((cPaymentRecons)((DevExpress.XtraGrid.GridControl)SessionTests.Field(form, "grdPaymentRecons")).DataSource).Cast<cPaymentRecon>().ToArray();
            };
            cPaymentRecon[] inactive = search("Inactive");
            ((DateEdit)SessionTests.Field(form, "dtCriteria")).DateTime = inactive.Single(p => p.TransactionReference == "TXN-2002").PurchaseDate;
            cPaymentRecon[] onTheDay = search("Date of Purchase");
            form.Close();
            Assert.DoesNotContain(inactive, p => p.Active);
            Assert.Contains("TXN-2002", onTheDay.Select(p => p.TransactionReference));
        }

        /// <summary>Admin ▸ Payment Recon: a Date Range starting and ending on a purchase's day finds it; one ending the day before does not.</summary>
        [Fact]
        public void DateRangeTakesInItsWholeLastDay()
        {
            frmPaymentRecon form = new frmPaymentRecon();
            form.Show();
            ((ComboBoxEdit)SessionTests.Field(form, "cmbSearch")).SelectedItem = "Date Range";
            Func<DateTime, DateTime, string[]> search = (pStart, pEnd) =>
            {
                ((DateEdit)SessionTests.Field(form, "dtCriteria")).DateTime = pStart;
                ((DateEdit)SessionTests.Field(form, "dtEndDate")).DateTime = pEnd;
                SessionTests.Click(form, "btnSearch_Click");
                return ((cPaymentRecons)((DevExpress.XtraGrid.GridControl)SessionTests.Field(form, "grdPaymentRecons")).DataSource).Cast<cPaymentRecon>().Select(p => p.TransactionReference).ToArray();
            };
            DateTime day = DateTime.UtcNow.AddDays(-5).Date; // TXN-2002's day in the seed
            string[] onTheDay = search(day, day), dayBefore = search(day.AddDays(-1), day.AddDays(-1));
            form.Close();
            Assert.Contains("TXN-2002", onTheDay);
            Assert.DoesNotContain("TXN-2002", dayBefore);
        }
    }
}
