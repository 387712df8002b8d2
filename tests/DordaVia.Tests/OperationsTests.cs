using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MimeKit;
using Xunit;
using static DordaVia.Tests.SessionTests;

namespace DordaVia.Tests
{
    /// <summary>The Operations tabs: flight schedules, flight following, post-flight and notices.</summary>
    [Collection("stand-ins")]
    public class OperationsTests
    {
        private readonly StandIns _standIns;

        public OperationsTests(StandIns pStandIns)
        {
            _standIns = pStandIns;
            SessionTests.LogIn("admin", "admin");
            cGeneralFunctions.Preferences = new cPreference(Config.Username, "");
        }

        private static void Set(object pObject, string pName, object pValue)
        {
            pObject.GetType().GetField(pName, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(pObject, pValue);
        }

        /// <summary>The aircraft's schedule of a day as the Pre-Flight tabs load it (client 2, the user's group).</summary>
        private static cFlightSchedule Schedule(string pRegistration, DateTime pDay)
        {
            return new cFlightSchedules(2, cGeneralFunctions.Subscription.ClientGroup, 0, pDay.Date.AddHours(12), false, "").Cast<cFlightSchedule>().SingleOrDefault(s => s.Registration == pRegistration);
        }

        /// <summary>The stored leg of a flight, read back as the Pre-Flight tabs load it.</summary>
        private static cFlightScheduleItem Leg(string pRegistration, DateTime pDay, string pFlight)
        {
            return Schedule(pRegistration, pDay).FlightScheduleItems.Cast<cFlightScheduleItem>().Single(i => i.FlightNumber == pFlight);
        }

        /// <summary>Stores a one-leg Brisbane–Sydney schedule through the business classes, departing 09:00 and arriving 11:00 UTC.</summary>
        internal static cFlightSchedule NewSchedule(string pRegistration, DateTime pDay, string pFlight)
        {
            cAircraft aircraft = Aircraft(pRegistration);
            cFlightSchedule schedule = new cFlightSchedule { AircraftObj = aircraft, OperationDate = pDay.Date.AddHours(12) };
            schedule.FlightScheduleItems.Add(new cFlightScheduleItem
            {
                AircraftObj = aircraft, OperationDate = schedule.OperationDate, CycleNumber = 1, FlightNumber = pFlight, Status = eFlightScheduleStatus.Planned,
                OriginObj = cGeneralFunctions.Locations["1"], DestinationObj = cGeneralFunctions.Locations["2"],
                PlannedDeparture = pDay.Date.AddHours(9), PlannedArrival = pDay.Date.AddHours(11), LastUser = "admin"
            });
            schedule.Persist(true, "");
            return Schedule(pRegistration, pDay);
        }

        /// <summary>The schedule maintenance form for a new VH-DVB schedule of the day, with a leg from the origin to Sydney entered and OK pressed.</summary>
        private static frmFlightScheduleMaint ScheduleFormWithLeg(DateTime pDay, string pOrigin, int pDeparture, int pArrival, string pFlight)
        {
            frmFlightScheduleMaint form = new frmFlightScheduleMaint { Client = cGeneralFunctions.Clients["2"], FlightSchedule = new cFlightSchedule() };
            ((DateEdit)SessionTests.Field(form, "dteDate")).DateTime = pDay.Date;
            form.Show();
            ((ComboBoxEdit)SessionTests.Field(form, "cmbAircraft")).SelectedItem = "VH-DVB - Beechcraft King Air 350";
            SessionTests.Click(form, "btnAddCycle_Click");
            ((Control)SessionTests.Field(form, "cmbOrigin")).Text = pOrigin;
            SessionTests.Click(form, "cmbOrigin_Leave");
            ((Control)SessionTests.Field(form, "cmbDestination")).Text = "YSSY";
            SessionTests.Click(form, "cmbDestination_Leave");
            ((TimeEdit)SessionTests.Field(form, "tmDeparture")).EditValue = pDay.Date.AddHours(pDeparture);
            ((TimeEdit)SessionTests.Field(form, "tmArrival")).EditValue = pDay.Date.AddHours(pArrival);
            ((Control)SessionTests.Field(form, "txtFlightNo")).Text = pFlight;
            SessionTests.Click(form, "btnOK_Click");
            return form;
        }

        private static rfrmMain Main()
        {
            rfrmMain main = new rfrmMain();
            ((Form)SessionTests.Field(main, "splash")).Close();
            IntPtr handle = main.Handle; // as when shown: its tabs hand their reloads to the window's thread
            return main;
        }

        /// <summary>Calls a private method without arguments; an error dialog it raises is closed and fails the test.</summary>
        private static void Call(object pObject, string pMethod)
        {
            Assert.Equal("", SessionTests.AnswerMessageBox(() => pObject.GetType().GetMethod(pMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pObject, null)));
        }

        /// <summary>The main window on a schedule tab ("tpgCurrent" today, "tpgHistory" yesterday) for the user's client, the aircraft's
        /// schedule expanded (the stand-in grid asks for a schedule's legs only then) and its first leg focused.</summary>
        private static rfrmMain MainOnSchedules(string pTab, string pRegistration)
        {
            rfrmMain main = Main();
            ((DevExpress.XtraTab.XtraTabControl)SessionTests.Field(main, "tabSchedules")).SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)SessionTests.Field(main, pTab);
            main.ClientId = 2;
            SessionTests.Click(main, "btnExpandAll_Click");
            string grid = pTab == "tpgCurrent" ? "gvAircraft" : "gvHistoryAircraft";
            DevExpress.XtraGrid.Views.Grid.GridView aircraft = (DevExpress.XtraGrid.Views.Grid.GridView)SessionTests.Field(main, grid);
            aircraft.FocusedRowHandle = Enumerable.Range(0, aircraft.RowCount).Single(i => ((cFlightSchedule)aircraft.GetRow(i)).Registration == pRegistration);
            Set(main, pTab == "tpgCurrent" ? "_currentAircraftRow" : "_historyAircraftRow", aircraft.FocusedRowHandle);
            Set(main, pTab == "tpgCurrent" ? "_currentScheduleRow" : "_historyScheduleRow", 0);
            return main;
        }

        /// <summary>Pre-Flight ▸ Add: a schedule entered on the maintenance form is saved and listed for its day.</summary>
        [Fact]
        public void NewScheduleIsStoredAndListed()
        {
            DateTime day = cGeneralFunctions.Today().AddDays(20);
            frmFlightScheduleMaint form = ScheduleFormWithLeg(day, "YBBN", 9, 11, "OPS-ADD");
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_ItemClick"), "OK");
            form.Close();
            Assert.Contains("Flight Schedule details saved successfully.", messages);
            Assert.Equal("YSSY", Leg("VH-DVB", day, "OPS-ADD").DestinationObj.ICAOCode);
        }

        /// <summary>Pre-Flight ▸ Add: "Br" typed into Origin opens its list, a further "o" leaves BROOME and BROKEN HILL in it; the second, taken
        /// with the arrows and Enter, stays on leaving and gives its zone (jobs O5, O6).</summary>
        [Fact]
        public void OriginPickedFromTheListIsTakenOnLeaving()
        {
            var origin = OriginOnLeaving(new cKnownLocation { Description = "BROOME", ICAOCode = "YBRM", Timezone = 8 }, new cKnownLocation { Description = "BROKEN HILL", ICAOCode = "YBHI", Timezone = 9.5f },
                'B', 'r', 'o', -(int)Keys.Down, -(int)Keys.Down, -(int)Keys.Enter);
            Assert.Equal("BROKEN HILL (YBHI)", origin.Text);
            Assert.Equal("BROKEN HILL", origin.Place);
            Assert.Equal(9.5f, origin.Zone);
        }

        /// <summary>Pre-Flight ▸ Add: "Ka" typed into Origin, its list closed with Escape, Down steps to KALGOORLIE; the place stays on
        /// leaving and gives its zone (jobs O5, O6).</summary>
        [Fact]
        public void OriginSteppedToWithTheListClosedIsTakenOnLeaving()
        {
            var origin = OriginOnLeaving(new cKnownLocation { Description = "KALGOORLIE", ICAOCode = "YPKG", Timezone = 8 }, new cKnownLocation { Description = "KATHERINE", ICAOCode = "YPKT", Timezone = 9.5f },
                'K', 'a', -(int)Keys.Escape, -(int)Keys.Down);
            Assert.Equal("KALGOORLIE (YPKG)", origin.Text);
            Assert.Equal("KALGOORLIE", origin.Place);
            Assert.Equal(8f, origin.Zone);
        }

        /// <summary>Stores two places, sends the keys (characters, or negative key codes) to a new leg's Origin and leaves it: gives the box's
        /// text, the leg's origin and its departure zone.</summary>
        private static (string Text, string Place, float Zone) OriginOnLeaving(cKnownLocation pFirst, cKnownLocation pSecond, params int[] pKeys)
        {
            pFirst.Persist(true);
            pSecond.Persist(true);
            cGeneralFunctions.Locations = new cKnownLocations(false, "");
            frmFlightScheduleMaint form = new frmFlightScheduleMaint { Client = cGeneralFunctions.Clients["2"], FlightSchedule = new cFlightSchedule() };
            form.Show();
            ((ComboBoxEdit)SessionTests.Field(form, "cmbAircraft")).SelectedItem = "VH-DVB - Beechcraft King Air 350";
            SessionTests.Click(form, "btnAddCycle_Click");
            ComboBoxEdit origin = (ComboBoxEdit)SessionTests.Field(form, "cmbOrigin");
            origin.Focus();
            foreach (int key in pKeys)
            {
                Message m = Message.Create(origin.Handle, key < 0 ? 0x100 : 0x102, (IntPtr)Math.Abs(key), IntPtr.Zero); // WM_KEYDOWN, WM_CHAR
                origin.WindowTarget.OnMessage(ref m);
            }
            SessionTests.Click(form, "cmbOrigin_Leave");
            cFlightScheduleItem leg = (cFlightScheduleItem)SessionTests.Field(form, "_currentCycle");
            string text = origin.Text;
            form.Close();
            return (text, leg.OriginObj?.Description, leg.PlannedDepartureTZ);
        }

        /// <summary>Pre-Flight ▸ Add: Origin's Add opens the coordinates panel; its Close gives the leg back, so the leg can be finished.</summary>
        [Fact]
        public void ClosedCoordinatesPanelLeavesTheLegUsable()
        {
            frmFlightScheduleMaint form = new frmFlightScheduleMaint { Client = cGeneralFunctions.Clients["2"], FlightSchedule = new cFlightSchedule() };
            form.Show();
            ((ComboBoxEdit)SessionTests.Field(form, "cmbAircraft")).SelectedItem = "VH-DVB - Beechcraft King Air 350";
            SessionTests.Click(form, "btnAddCycle_Click");
            SessionTests.Click(form, "btnAddOrigin_Click");
            SessionTests.Click(form, "btnCoordinateClose_Click");
            bool usable = ((Control)SessionTests.Field(form, "pnlCycle")).Enabled;
            form.Close();
            Assert.True(usable);
        }

        /// <summary>Pre-Flight ▸ Add: after Use on a place for the Origin, Add Waypoint opens a usable waypoint group, so the waypoint and the leg can be finished.</summary>
        [Fact]
        public void WaypointGroupIsUsableAfterAnOriginsUse()
        {
            frmFlightScheduleMaint form = new frmFlightScheduleMaint { Client = cGeneralFunctions.Clients["2"], FlightSchedule = new cFlightSchedule() };
            form.Show();
            ((ComboBoxEdit)SessionTests.Field(form, "cmbAircraft")).SelectedItem = "VH-DVB - Beechcraft King Air 350";
            SessionTests.Click(form, "btnAddCycle_Click");
            SessionTests.Click(form, "btnAddOrigin_Click");
            ((Control)SessionTests.Field(form, "txtLatitude")).Text = "-27.38";
            ((Control)SessionTests.Field(form, "txtLongitude")).Text = "153.1";
            SessionTests.Click(form, "txtLatitude_Leave");
            SessionTests.Click(form, "repBtnCoordinateAction_Click");
            SessionTests.Click(form, "btnWPAddNew_Click");
            string origin = ((cFlightScheduleItem)SessionTests.Field(form, "_currentCycle")).OriginObj?.ICAOCode;
            bool usable = ((Control)SessionTests.Field(form, "grpWaypoint")).Enabled;
            form.Close();
            Assert.Equal("YBBN", origin);
            Assert.True(usable);
        }

        /// <summary>Pre-Flight ▸ Add, closed unsaved: the schedule form is disposed when Add returns, so no finalizer lays it out after Menu ▸ Close (job S9).</summary>
        [Fact]
        public void ScheduleFormIsDisposedWhenAddReturns()
        {
            rfrmMain main = Main();
            main.ClientId = 2;
            frmFlightScheduleMaint dialog = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                dialog = Application.OpenForms.OfType<frmFlightScheduleMaint>().FirstOrDefault();
                if (dialog == null)
                    return;
                timer.Stop();
                dialog.Close();
            };
            timer.Start();
            Assert.Equal("", AnswerMessageBox(() => Click(main, "btnScheduleAdd_Click")));
            timer.Dispose();
            main.Dispose();
            Assert.True(dialog.IsDisposed);
        }

        /// <summary>Pre-Flight ▸ Add ▸ Generate from a previous schedule: the aircraft picked by its map registration gives its day's legs to the new day.</summary>
        [Fact]
        public void GeneratedFromPreviousScheduleCopiesItsLegs()
        {
            DateTime day = cGeneralFunctions.Today().AddDays(24);
            NewSchedule("VH-DVB", day, "OPS-GEN");
            frmFlightScheduleMaint form = new frmFlightScheduleMaint { Client = cGeneralFunctions.Clients["2"], FlightSchedule = new cFlightSchedule() };
            ((DateEdit)SessionTests.Field(form, "dteDate")).DateTime = day.AddDays(1);
            form.Show();
            ((ComboBoxEdit)SessionTests.Field(form, "cmbAircraft")).SelectedItem = "VH-DVB - Beechcraft King Air 350";
            SessionTests.Click(form, "btnGenerate_Click");
            ((RadioGroup)SessionTests.Field(form, "rgGenerate")).SelectedIndex = (int)sGeneric.eFleetList.Previous;
            ((ComboBoxEdit)SessionTests.Field(form, "cmbPreviousAircraft")).SelectedItem = "VH-DVB";
            ((DateEdit)SessionTests.Field(form, "dtPreviousDate")).DateTime = day;
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnGenerateOK_Click"), "OK");
            cFlightScheduleItems legs = (cFlightScheduleItems)((DevExpress.XtraGrid.GridControl)SessionTests.Field(form, "grdSchedules")).DataSource;
            form.Close();
            Assert.Equal("", messages);
            Assert.Equal(day.Date.AddDays(1).AddHours(9), legs.Cast<cFlightScheduleItem>().Single(i => i.FlightNumber == "OPS-GEN").PlannedDeparture);
        }

        /// <summary>Pre-Flight ▸ Add: a leg without a known origin, or arriving before it departs, is refused with the form's message and not added.</summary>
        [Theory]
        [InlineData("", 9, 11, "A flight schedule must contain a valid origin.")]
        [InlineData("YBBN", 11, 9, "You cannot scheduled an arrival before the departure of the aircraft.")]
        public void InvalidLegIsRefusedWithTheFormsMessage(string pOrigin, int pDeparture, int pArrival, string pMessage)
        {
            frmFlightScheduleMaint form = null;
            string messages = SessionTests.AnswerMessageBox(() => form = ScheduleFormWithLeg(cGeneralFunctions.Today().AddDays(25), pOrigin, pDeparture, pArrival, "OPS-BAD"), "OK");
            int legs = ((cFlightScheduleItems)((DevExpress.XtraGrid.GridControl)SessionTests.Field(form, "grdSchedules")).DataSource).Count;
            form.Close();
            Assert.Contains(pMessage, messages);
            Assert.Equal(0, legs);
        }

        /// <summary>Pre-Flight ▸ Add: a schedule without any leg is not saved.</summary>
        [Fact]
        public void ScheduleWithoutLegsIsNotSaved()
        {
            DateTime day = cGeneralFunctions.Today().AddDays(26);
            frmFlightScheduleMaint form = new frmFlightScheduleMaint { Client = cGeneralFunctions.Clients["2"], FlightSchedule = new cFlightSchedule() };
            ((DateEdit)SessionTests.Field(form, "dteDate")).DateTime = day.Date;
            form.Show();
            ((ComboBoxEdit)SessionTests.Field(form, "cmbAircraft")).SelectedItem = "VH-DVB - Beechcraft King Air 350";
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_ItemClick"), "OK");
            form.Close();
            Assert.Contains("You must define at least one flight cycle", messages);
            Assert.Null(Schedule("VH-DVB", day));
        }

        /// <summary>Pre-Flight ▸ Add: a date typed into Operation Date asks nothing per key and is taken when the box is left.</summary>
        [Fact]
        public void TypedOperationDateIsTakenOnLeaving()
        {
            DateTime day = cGeneralFunctions.Today().AddDays(28);
            frmFlightScheduleMaint form = new frmFlightScheduleMaint { Client = cGeneralFunctions.Clients["2"], FlightSchedule = new cFlightSchedule() };
            form.Show();
            ((ComboBoxEdit)SessionTests.Field(form, "cmbAircraft")).SelectedItem = "VH-DVB - Beechcraft King Air 350";
            DateEdit date = (DateEdit)SessionTests.Field(form, "dteDate");
            string text = date.Properties.GetDisplayText(day);
            date.Focus();
            date.SelectAll();
            string typing = SessionTests.AnswerMessageBox(() => { foreach (char key in text) date.SelectedText = key.ToString(); }, Enumerable.Repeat("No", 30).ToArray());
            SessionTests.AnswerMessageBox(() => ((Control)SessionTests.Field(form, "txtComments")).Focus(), Enumerable.Repeat("Yes", 30).ToArray());
            form.Close();
            Assert.Equal("", typing);
            Assert.Equal(day.Date, date.DateTime.Date);
        }

        /// <summary>Pre-Flight ▸ Add: Operation Date's calendar shows the whole month, its title and arrows and all seven days.</summary>
        [Fact]
        public void OperationDateCalendarShowsTheWholeMonth()
        {
            frmFlightScheduleMaint form = new frmFlightScheduleMaint { Client = cGeneralFunctions.Clients["2"], FlightSchedule = new cFlightSchedule() };
            form.Show();
            DateEdit date = (DateEdit)SessionTests.Field(form, "dteDate");
            date.PerformClick(date.Properties.Buttons[0]);
            ToolStripDropDown dropDown = (ToolStripDropDown)SessionTests.Field(date, "dropDown");
            System.Drawing.Rectangle calendar = ((ToolStripControlHost)dropDown.Items[0]).Control.Bounds;
            dropDown.Close();
            form.Close();
            Assert.True(dropDown.ClientRectangle.Contains(calendar), calendar + " in " + dropDown.ClientRectangle);
        }

        /// <summary>Pre-Flight ▸ Add ▸ Waypoints: the time typed into a new waypoint's empty box, the same as the last waypoint's, is taken.</summary>
        [Fact]
        public void WaypointTimeTypedAsTheLastIsTaken()
        {
            frmFlightScheduleMaint form = new frmFlightScheduleMaint { Client = cGeneralFunctions.Clients["2"], FlightSchedule = new cFlightSchedule() };
            form.Show();
            ((ComboBoxEdit)SessionTests.Field(form, "cmbAircraft")).SelectedItem = "VH-DVB - Beechcraft King Air 350";
            SessionTests.Click(form, "btnAddCycle_Click");
            Control box = (Control)SessionTests.Field(form, "tmWPPlannedArrival");
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (string location in new[] { "YSSY", "YBBN" })
            {
                SessionTests.Click(form, "btnWPAddNew_Click");
                Application.DoEvents(); // the box is drawn, so a click finds its hours
                ((Control)SessionTests.Field(form, "cmbWPWaypoint")).Text = location;
                SessionTests.Click(form, "cmbWPWaypoint_Leave");
                foreach (int message in new[] { 0x201, 0x202 }) // WM_LBUTTONDOWN, WM_LBUTTONUP
                    wndProc.Invoke(box, new object[] { Message.Create(box.Handle, message, (IntPtr)(message & 1), (IntPtr)(box.Height / 2 << 16 | 4)) });
                foreach (char key in "10:45") wndProc.Invoke(box, new object[] { Message.Create(box.Handle, 0x102, (IntPtr)key, IntPtr.Zero) }); // WM_CHAR
                SessionTests.Click(form, "btnWPOK_Click");
            }
            cFlightScheduleWaypoint[] waypoints = ((cFlightScheduleItem)SessionTests.Field(form, "_currentCycle")).Waypoints.Cast<cFlightScheduleWaypoint>().ToArray();
            form.Close();
            Assert.Equal(2, waypoints.Length);
            Assert.Equal(new TimeSpan(10, 45, 0), waypoints[1].PlannedArrival.AddHours(waypoints[1].PlannedArrivalTZ).TimeOfDay);
            Assert.NotEqual(DateTime.MinValue.Date, waypoints[1].PlannedArrival.Date);
        }

        /// <summary>Pre-Flight ▸ Delay: a delay of nothing is refused and the leg keeps its times.</summary>
        [Fact]
        public void ZeroDelayIsRefused()
        {
            DateTime day = cGeneralFunctions.Today().AddDays(23);
            frmFlightScheduleDelay form = new frmFlightScheduleDelay { FlightSchedule = NewSchedule("VH-DVB", day, "OPS-NODELAY") };
            form.Show();
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_ItemClick"), "OK");
            form.Close();
            Assert.Contains("There is no delay to be saved", messages);
            Assert.Equal(day.Date.AddHours(9), Leg("VH-DVB", day, "OPS-NODELAY").PlannedDeparture);
        }

        /// <summary>Pre-Flight ▸ Edit: a changed comment on an existing schedule is saved with it.</summary>
        [Fact]
        public void EditedScheduleKeepsItsNewComment()
        {
            DateTime day = cGeneralFunctions.Today().AddDays(21);
            frmFlightScheduleMaint form = new frmFlightScheduleMaint { Client = cGeneralFunctions.Clients["2"], FlightSchedule = NewSchedule("VH-DVB", day, "OPS-EDIT") };
            form.Show();
            ((Control)SessionTests.Field(form, "txtComments")).Text = "Crew change at Sydney";
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_ItemClick"), "OK");
            form.Close();
            Assert.Contains("Flight Schedule details saved successfully.", messages);
            Assert.Equal("Crew change at Sydney", Leg("VH-DVB", day, "OPS-EDIT").Comments);
        }

        /// <summary>Pre-Flight ▸ Add: a stored schedule's legs, loaded by its date or by its aircraft picked on that date, bring their comment into the box, and Save keeps it.</summary>
        [Fact]
        public void AddOnADayWithAScheduleKeepsItsComment()
        {
            DateTime day = cGeneralFunctions.Today().AddDays(12);
            cFlightSchedule stored = NewSchedule("VH-DVB", day, "OPS-RELOAD");
            foreach (cFlightScheduleItem leg in stored.FlightScheduleItems) leg.Comments = "Crew change at Sydney";
            stored.Persist(true, "");
            frmFlightScheduleMaint form = new frmFlightScheduleMaint { Client = cGeneralFunctions.Clients["2"], FlightSchedule = new cFlightSchedule() };
            DateEdit date = (DateEdit)SessionTests.Field(form, "dteDate");
            date.DateTime = day.Date.AddDays(1); // the aircraft is picked on a day without legs
            form.Show();
            ((ComboBoxEdit)SessionTests.Field(form, "cmbAircraft")).SelectedItem = "VH-DVB - Beechcraft King Air 350";
            SessionTests.AnswerMessageBox(() => date.DateTime = day.Date, "Yes", "Yes");
            string comments = ((Control)SessionTests.Field(form, "txtComments")).Text;
            SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_ItemClick"), "OK");
            form.Close();
            frmFlightScheduleMaint again = new frmFlightScheduleMaint { Client = cGeneralFunctions.Clients["2"], FlightSchedule = new cFlightSchedule() };
            ((DateEdit)SessionTests.Field(again, "dteDate")).DateTime = day.Date; // the aircraft is picked on the day itself
            again.Show();
            ((ComboBoxEdit)SessionTests.Field(again, "cmbAircraft")).SelectedItem = "VH-DVB - Beechcraft King Air 350";
            string picked = ((Control)SessionTests.Field(again, "txtComments")).Text;
            again.Close();
            Assert.Equal(new[] { "Crew change at Sydney", "Crew change at Sydney" }, new[] { comments, picked });
            Assert.Equal("Crew change at Sydney", Leg("VH-DVB", day, "OPS-RELOAD").Comments);
        }

        /// <summary>Pre-Flight ▸ Edit: a local-time leg at UTC+10 departing 07:00 (21:00 UTC the day before), opened and OK'd unchanged, keeps its stored times.</summary>
        [Fact]
        public void EditedLocalTimeLegKeepsItsTimes()
        {
            DateTime day = cGeneralFunctions.Today().AddDays(29);
            cFlightSchedule schedule = NewSchedule("VH-DVB", day, "OPS-EDITTZ");
            cFlightScheduleItem leg = schedule.FlightScheduleItems.Cast<cFlightScheduleItem>().Single();
            leg.UseLocalTime = true;
            leg.PlannedDepartureTZ = leg.PlannedArrivalTZ = 10;
            leg.PlannedDeparture = day.Date.AddHours(-3);
            leg.PlannedArrival = day.Date.AddHours(-1);
            schedule.Persist(true, "");
            frmFlightScheduleMaint form = new frmFlightScheduleMaint { Client = cGeneralFunctions.Clients["2"], FlightSchedule = Schedule("VH-DVB", day) };
            form.Show();
            SessionTests.Click(form, "btnEdit_ItemClick");
            SessionTests.Click(form, "btnOK_Click");
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_ItemClick"), "OK");
            form.Close();
            leg = Leg("VH-DVB", day, "OPS-EDITTZ");
            Assert.Contains("Flight Schedule details saved successfully.", messages);
            Assert.Equal(new[] { day.Date.AddHours(-3), day.Date.AddHours(-1) }, new[] { leg.PlannedDeparture, leg.PlannedArrival });
        }

        /// <summary>Pre-Flight ▸ Edit: after a 3h25 leg from UTC+9.5 to UTC+8, a 0h50 leg at UTC-5 opens with its own duration, and Add Flight with none.</summary>
        [Fact]
        public void OpenedLegShowsItsOwnFlightDuration()
        {
            DateTime day = cGeneralFunctions.Today().AddDays(19);
            cFlightSchedule schedule = NewSchedule("VH-DVB", day, "OPS-DUR1");
            cFlightScheduleItem leg = schedule.FlightScheduleItems.Cast<cFlightScheduleItem>().Single();
            leg.UseLocalTime = true;
            leg.PlannedDepartureTZ = 9.5f;
            leg.PlannedArrivalTZ = 8;
            leg.PlannedDeparture = day.Date.AddHours(-3.75);
            leg.PlannedArrival = day.Date.AddHours(-20.0 / 60);
            schedule.FlightScheduleItems.Add(new cFlightScheduleItem
            {
                AircraftObj = leg.AircraftObj, OperationDate = schedule.OperationDate, CycleNumber = 2, FlightNumber = "OPS-DUR2", Status = eFlightScheduleStatus.Planned,
                OriginObj = leg.DestinationObj, DestinationObj = leg.OriginObj, UseLocalTime = true, PlannedDepartureTZ = -5, PlannedArrivalTZ = -5,
                PlannedDeparture = day.Date.AddHours(26), PlannedArrival = day.Date.AddHours(26 + 50.0 / 60), LastUser = "admin"
            });
            schedule.Persist(true, "");
            frmFlightScheduleMaint form = new frmFlightScheduleMaint { Client = cGeneralFunctions.Clients["2"], FlightSchedule = Schedule("VH-DVB", day) };
            form.Show();
            DevExpress.XtraGrid.Views.Grid.GridView legs = (DevExpress.XtraGrid.Views.Grid.GridView)SessionTests.Field(form, "gvSchedules");
            Control duration = (Control)SessionTests.Field(form, "txtFlightDuration");
            SessionTests.Click(form, "btnEdit_ItemClick");
            string first = duration.Text;
            SessionTests.Click(form, "btnCancelCycle_Click");
            legs.FocusedRowHandle = 1;
            SessionTests.Click(form, "btnEdit_ItemClick");
            string second = duration.Text;
            SessionTests.Click(form, "btnCancelCycle_Click");
            SessionTests.Click(form, "btnAddCycle_Click");
            string added = duration.Text;
            form.Close();
            Assert.Equal(new[] { "3h25", "0h50", "" }, new[] { first, second, added });
        }

        /// <summary>Pre-Flight ▸ Actions ▸ Delete: a saved first leg of two is deleted, and the second becomes cycle 1.</summary>
        [Fact]
        public void DeletedLegIsGoneAndTheNextMovesUp()
        {
            DateTime day = cGeneralFunctions.Today().AddDays(15);
            cFlightSchedule schedule = NewSchedule("VH-DVB", day, "OPS-DEL1");
            cFlightScheduleItem leg = schedule.FlightScheduleItems.Cast<cFlightScheduleItem>().Single();
            schedule.FlightScheduleItems.Add(new cFlightScheduleItem
            {
                AircraftObj = leg.AircraftObj, OperationDate = schedule.OperationDate, CycleNumber = 2, FlightNumber = "OPS-DEL2", Status = eFlightScheduleStatus.Planned,
                OriginObj = leg.DestinationObj, DestinationObj = leg.OriginObj, PlannedDeparture = day.Date.AddHours(13), PlannedArrival = day.Date.AddHours(15), LastUser = "admin"
            });
            schedule.Persist(true, "");
            frmFlightScheduleMaint form = new frmFlightScheduleMaint { Client = cGeneralFunctions.Clients["2"], FlightSchedule = Schedule("VH-DVB", day) };
            form.Show();
            ((DevExpress.XtraGrid.Views.Grid.GridView)SessionTests.Field(form, "gvSchedules")).FocusedRowHandle = 0;
            SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnDelete_ItemClick"), "Yes");
            form.Close();
            cFlightScheduleItem[] legs = Schedule("VH-DVB", day).FlightScheduleItems.Cast<cFlightScheduleItem>().ToArray();
            Assert.Equal(new[] { "OPS-DEL2 1" }, legs.Select(l => l.FlightNumber + " " + l.CycleNumber));
        }

        /// <summary>Pre-Flight ▸ Add: a leg entered at 10:00–11:30 in Brisbane time (UTC+10) with Local times ticked, then unticked, shows and stores 00:00–01:30 UTC.</summary>
        [Fact]
        public void UntickedLocalTimesMoveTheLegBackToUtc()
        {
            DateTime day = cGeneralFunctions.Today().AddDays(16);
            frmFlightScheduleMaint form = new frmFlightScheduleMaint { Client = cGeneralFunctions.Clients["2"], FlightSchedule = new cFlightSchedule() };
            ((DateEdit)SessionTests.Field(form, "dteDate")).DateTime = day.Date;
            form.Show();
            ((ComboBoxEdit)SessionTests.Field(form, "cmbAircraft")).SelectedItem = "VH-DVB - Beechcraft King Air 350";
            SessionTests.Click(form, "btnAddCycle_Click");
            ((Control)SessionTests.Field(form, "cmbOrigin")).Text = "YBBN";
            SessionTests.Click(form, "cmbOrigin_Leave");
            ((Control)SessionTests.Field(form, "cmbDestination")).Text = "YSSY";
            SessionTests.Click(form, "cmbDestination_Leave");
            CheckEdit local = (CheckEdit)SessionTests.Field(form, "chkLocalTime");
            local.Checked = true;
            ((TimeEdit)SessionTests.Field(form, "tmDeparture")).EditValue = day.Date.AddHours(10);
            ((TimeEdit)SessionTests.Field(form, "tmArrival")).EditValue = day.Date.AddHours(11.5);
            local.Checked = false;
            DateTime[] shown = { ((TimeEdit)SessionTests.Field(form, "tmDeparture")).Time, ((TimeEdit)SessionTests.Field(form, "tmArrival")).Time };
            ((Control)SessionTests.Field(form, "txtFlightNo")).Text = "OPS-UTC";
            SessionTests.Click(form, "btnOK_Click");
            SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_ItemClick"), "OK");
            form.Close();
            cFlightScheduleItem leg = Leg("VH-DVB", day, "OPS-UTC");
            Assert.Equal(new[] { day.Date, day.Date.AddHours(1.5) }, shown);
            Assert.Equal(new[] { day.Date, day.Date.AddHours(1.5) }, new[] { leg.PlannedDeparture, leg.PlannedArrival });
        }

        /// <summary>Pre-Flight ▸ Add: Local times ticked before Origin and Destination are entered; the leg then takes Brisbane and Sydney time
        /// (UTC+10), and 10:00–11:30 entered is stored as 00:00–01:30 UTC.</summary>
        [Fact]
        public void LocalTimesTickedBeforeTheOriginTakeItsZone()
        {
            DateTime day = cGeneralFunctions.Today().AddDays(17);
            frmFlightScheduleMaint form = new frmFlightScheduleMaint { Client = cGeneralFunctions.Clients["2"], FlightSchedule = new cFlightSchedule() };
            ((DateEdit)SessionTests.Field(form, "dteDate")).DateTime = day.Date;
            form.Show();
            ((ComboBoxEdit)SessionTests.Field(form, "cmbAircraft")).SelectedItem = "VH-DVB - Beechcraft King Air 350";
            SessionTests.Click(form, "btnAddCycle_Click");
            CheckEdit local = (CheckEdit)SessionTests.Field(form, "chkLocalTime");
            local.Checked = false;
            local.Checked = true;
            ((Control)SessionTests.Field(form, "cmbOrigin")).Text = "YBBN";
            SessionTests.Click(form, "cmbOrigin_Leave");
            ((Control)SessionTests.Field(form, "cmbDestination")).Text = "YSSY";
            SessionTests.Click(form, "cmbDestination_Leave");
            ((TimeEdit)SessionTests.Field(form, "tmDeparture")).EditValue = day.Date.AddHours(10);
            ((TimeEdit)SessionTests.Field(form, "tmArrival")).EditValue = day.Date.AddHours(11.5);
            ((Control)SessionTests.Field(form, "txtFlightNo")).Text = "OPS-LOCAL";
            SessionTests.Click(form, "btnOK_Click");
            SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_ItemClick"), "OK");
            form.Close();
            cFlightScheduleItem leg = Leg("VH-DVB", day, "OPS-LOCAL");
            Assert.Equal(new[] { day.Date, day.Date.AddHours(1.5) }, new[] { leg.PlannedDeparture, leg.PlannedArrival });
        }

        /// <summary>Pre-Flight ▸ Edit ▸ Cancel: a planned leg is cancelled and stored so at once.</summary>
        [Fact]
        public void PlannedLegIsCancelled()
        {
            DateTime day = cGeneralFunctions.Today().AddDays(27);
            frmFlightScheduleMaint form = new frmFlightScheduleMaint { Client = cGeneralFunctions.Clients["2"], FlightSchedule = NewSchedule("VH-DVB", day, "OPS-CANCEL") };
            form.Show();
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnCancel_ItemClick"), "OK");
            form.Close();
            Assert.Equal("", messages);
            Assert.Equal(eFlightScheduleStatus.Cancelled, Leg("VH-DVB", day, "OPS-CANCEL").Status);
        }

        /// <summary>Pre-Flight ▸ Delay: delaying a leg moves its planned times and notes the delay.</summary>
        [Fact]
        public void DelayMovesThePlannedTimesOfTheLeg()
        {
            DateTime day = cGeneralFunctions.Today().AddDays(22);
            frmFlightScheduleDelay form = new frmFlightScheduleDelay { FlightSchedule = NewSchedule("VH-DVB", day, "OPS-DELAY") };
            form.Show();
            ((SpinEdit)SessionTests.Field(form, "spnHours")).Value = 1;
            ((SpinEdit)SessionTests.Field(form, "spnMinutes")).Value = 30;
            ((Control)SessionTests.Field(form, "txtReason")).Text = "Weather at Sydney";
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_ItemClick"), "OK");
            cFlightScheduleItem item = Leg("VH-DVB", day, "OPS-DELAY");
            Assert.Contains("Your changes have been saved", messages);
            Assert.Equal(day.Date.AddHours(10.5), item.PlannedDeparture);
            Assert.Equal(day.Date.AddHours(12.5), item.PlannedArrival);
            Assert.Contains("Schedule Delayed: 1 hour 30 minutes", item.Comments);
            Assert.Contains("Weather at Sydney", item.Comments);
        }

        /// <summary>Pre-Flight ▸ Today: the day's schedules of the client are listed with their legs.</summary>
        [Fact]
        public void TodayTabListsTheSeededFlight()
        {
            rfrmMain main = MainOnSchedules("tpgCurrent", "VH-DVA");
            cFlightSchedules schedules = (cFlightSchedules)SessionTests.Field(main, "_schedules");
            main.Dispose();
            Assert.Contains("DVA101", schedules.Cast<cFlightSchedule>().Single(s => s.Registration == "VH-DVA").FlightScheduleItems.Cast<cFlightScheduleItem>().Select(i => i.FlightNumber));
        }

        /// <summary>Pre-Flight ▸ Scheduled Hours: a leg entered in local time from 08:00 at UTC+9.5 to 11:00 at UTC+8, stored as 22:30Z to 03:00Z, counts 4h30.</summary>
        [Fact]
        public void ScheduledHoursOfALegBetweenTwoZonesAreItsUtcDuration()
        {
            DateTime day = cGeneralFunctions.Today().Date.AddDays(29);
            cAircraft aircraft = Aircraft("VH-DVA");
            cFlightSchedule schedule = new cFlightSchedule { AircraftObj = aircraft, OperationDate = day.AddHours(12) };
            schedule.FlightScheduleItems.Add(new cFlightScheduleItem
            {
                AircraftObj = aircraft, OperationDate = schedule.OperationDate, CycleNumber = 1, FlightNumber = "OPS-ZONES", Status = eFlightScheduleStatus.Planned,
                OriginObj = cGeneralFunctions.Locations["1"], DestinationObj = cGeneralFunctions.Locations["2"], UseLocalTime = true,
                PlannedDeparture = day.AddHours(-1.5), PlannedDepartureTZ = 9.5f, PlannedArrival = day.AddHours(3), PlannedArrivalTZ = 8, LastUser = "admin"
            });
            schedule.Persist(true, "");
            Assert.Equal("4h30 over the 1 scheduled flight.", Schedule("VH-DVA", day).FlightHours);
        }

        /// <summary>Pre-Flight ▸ Delete: a deleted schedule is no longer listed for its day.</summary>
        [Fact]
        public void DeletedScheduleIsNoLongerListed()
        {
            DateTime yesterday = cGeneralFunctions.Today().AddDays(-1);
            NewSchedule("VH-DVB", yesterday, "OPS-DEL");
            rfrmMain main = MainOnSchedules("tpgHistory", "VH-DVB");
            SessionTests.AnswerMessageBox(() => SessionTests.Click(main, "btnScheduleDelete_ItemClick"), "Yes");
            main.Dispose();
            Assert.Null(Schedule("VH-DVB", yesterday));
        }

        /// <summary>Pre-Flight ▸ Share Flight: the chosen colleague is mailed a flight-following link.</summary>
        [Fact]
        public void SharedFlightIsMailedToTheChosenColleague()
        {
            frmFlightScheduleMaint form = new frmFlightScheduleMaint { Client = cGeneralFunctions.Clients["2"], FlightSchedule = Schedule("VH-DVA", cGeneralFunctions.Today()) };
            form.Show();
            SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnEmail_ItemClick"), "OK");
            DataView recipients = (DataView)((DevExpress.XtraGrid.GridControl)SessionTests.Field(form, "grdEmail")).DataSource;
            recipients.Cast<DataRowView>().Single(r => (string)r["Email"] == "pilot@dordavia.example")["Selected"] = true;
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnEmailOK_Click"), "OK");
            form.Close();
            Assert.Contains("sent a flight-following link", messages);
            MimeMessage mail = Directory.GetFiles(_standIns.MailFolder).Select(f => MimeMessage.Load(f)).Single(m => m.Subject == "Flight Following Link");
            Assert.Equal("pilot@dordavia.example", mail.To.Mailboxes.Single().Address);
            Assert.Contains("singletrack.aspx?", mail.HtmlBody ?? mail.TextBody);
        }

        /// <summary>Pre-Flight ▸ Today ▸ a leg of the aircraft's opened schedule: the actual-departure popup's handlers take the leg and
        /// its aircraft from the grid's focused view, the legs' detail level under the aircraft's row.</summary>
        [Fact]
        public void ActualDepartureOfAnOpenedLegIsStored()
        {
            DateTime day = cGeneralFunctions.Today().Date;
            NewSchedule("VH-DVB", day, "OPS-LEG");
            rfrmMain main = Main();
            ((DevExpress.XtraTab.XtraTabControl)SessionTests.Field(main, "tabSchedules")).SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)SessionTests.Field(main, "tpgCurrent");
            main.ClientId = 2;
            SessionTests.Click(main, "btnExpandAll_Click");
            // The user opens the leg's ATD cell in the legs grid opened under the aircraft's row.
            Func<DataGridView, string, int> column = (g, header) => g.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == header).Index;
            Func<DataGridView, int> flightColumn = g => column(g, "Flight No");
            Func<DataGridView, int> legRow = g => Enumerable.Range(0, g.RowCount).Select(i => (string)g[flightColumn(g), i].Value).ToList().IndexOf("OPS-LEG");
            DataGridView legs = ((Control)SessionTests.Field(main, "grdSchedules")).Controls[0].Controls.OfType<DataGridView>().Single(g => legRow(g) >= 0);
            legs.CurrentCell = legs[column(legs, "ATD"), legRow(legs)];
            Assert.Equal("", SessionTests.AnswerMessageBox(() => SessionTests.Click(main, "repPopActualDeparture_QueryPopUp", new System.ComponentModel.CancelEventArgs())));
            SessionTests.Click(main, "repPopActualDeparture_Popup");
            ((TimeEdit)SessionTests.Field(main, "tmeScheduleDepartureTime")).Time = day.AddHours(9).AddMinutes(20);
            Set(main, "_cancel", false);
            SessionTests.Click(main, "repPopActualDeparture_CloseUp");
            main.Dispose();
            cFlightScheduleItem item = Leg("VH-DVB", day, "OPS-LEG");
            Assert.Equal(day.AddHours(9).AddMinutes(20), item.ActualDeparture);
            Assert.Equal(eFlightScheduleStatus.Departed, item.Status);
        }

        /// <summary>Pre-Flight ▸ Today ▸ a leg's ATA cell double-clicked: its pop-up shows once, so after OK no pop-up is left
        /// open for a later window move to close, whose CloseUp would store the time into whichever leg is then focused.</summary>
        [Fact]
        public void DoubleClickedArrivalPopUpClosesOnce()
        {
            DateTime day = cGeneralFunctions.Today().Date;
            NewSchedule("VH-DVB", day, "OPS-ATA");
            rfrmMain main = MainOnSchedules("tpgCurrent", "VH-DVB");
            Call(main, "ApplySecurity"); // as the start does: the user may enter actual times
            Func<DataGridView, int> legRow = g => Enumerable.Range(0, g.Columns.Contains("gcFlightNo") ? g.RowCount : 0).Select(i => (string)g["gcFlightNo", i].Value).ToList().IndexOf("OPS-ATA");
            DataGridView legs = ((Control)SessionTests.Field(main, "grdSchedules")).Controls[0].Controls.OfType<DataGridView>().Single(g => legRow(g) >= 0);
            IntPtr shown = legs.Handle; // as when shown: the grid opens the pop-up after the click, so a double-click asks twice
            legs.CurrentCell = legs["gcActualArrival", legRow(legs)];
            int closeUps = 0;
            ((DevExpress.XtraEditors.Repository.RepositoryItemPopupBase)SessionTests.Field(main, "repPopActualArrival")).CloseUp += (s, e) => closeUps++;
            legs.BeginEdit(false);
            legs.BeginEdit(false);
            Application.DoEvents();
            SessionTests.Click(main, "btnScheduleArrivalOK_Click");
            // A window moved tells the drop-downs still open that the application's focus changed, as Mono does.
            typeof(ToolStripManager).GetMethod("FireAppFocusChanged", BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(Form) }, null).Invoke(null, new object[] { main });
            main.Dispose();
            Assert.Equal(1, closeUps);
        }

        /// <summary>Pre-Flight ▸ Today ▸ a leg's ATD cell: a time typed as hh:mm into its pop-up's box, once clicked, is stored on OK.</summary>
        [Fact]
        public void TimeTypedIntoDeparturePopUpIsStored()
        {
            DateTime day = cGeneralFunctions.Today().Date;
            NewSchedule("VH-DVB", day, "OPS-TYPED");
            rfrmMain main = MainOnSchedules("tpgCurrent", "VH-DVB");
            Call(main, "ApplySecurity");
            DataGridViewCell cell = ((Control)SessionTests.Field(main, "grdSchedules")).Controls[0].Controls.OfType<DataGridView>().Where(g => g.Columns.Contains("gcFlightNo"))
                .SelectMany(g => g.Rows.Cast<DataGridViewRow>()).Single(r => (string)r.Cells["gcFlightNo"].Value == "OPS-TYPED").Cells["gcActualDeparture"];
            cell.DataGridView.CurrentCell = cell;
            cell.DataGridView.BeginEdit(false);
            Application.DoEvents();
            // A click on the box's hours, then keys to the focused control, as the message loop hands them on.
            Control box = (Control)SessionTests.Field(main, "tmeScheduleDepartureTime");
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (int message in new[] { 0x201, 0x202 }) // WM_LBUTTONDOWN, WM_LBUTTONUP
                wndProc.Invoke(box, new object[] { Message.Create(box.Handle, message, (IntPtr)(message & 1), (IntPtr)(box.Height / 2 << 16 | 4)) });
            Control focused = box.Parent.Controls.Cast<Control>().Single(c => c.Focused);
            foreach (char key in "10:59") wndProc.Invoke(focused, new object[] { Message.Create(focused.Handle, 0x102, (IntPtr)key, IntPtr.Zero) }); // WM_CHAR
            SessionTests.Click(main, "btnScheduleDepartureOK_Click");
            main.Dispose();
            Assert.Equal(day.AddHours(10).AddMinutes(59), Leg("VH-DVB", day, "OPS-TYPED").ActualDeparture);
        }

        /// <summary>Pre-Flight ▸ Today ▸ a leg's ATD cell: its pop-up closed with Escape, neither OK nor Clear pressed, leaves the leg as it was.</summary>
        [Fact]
        public void DeparturePopUpClosedWithEscapeStoresNothing()
        {
            DateTime day = cGeneralFunctions.Today().Date;
            NewSchedule("VH-DVB", day, "OPS-ESC");
            rfrmMain main = MainOnSchedules("tpgCurrent", "VH-DVB");
            Call(main, "ApplySecurity");
            DataGridViewCell cell = ((Control)SessionTests.Field(main, "grdSchedules")).Controls[0].Controls.OfType<DataGridView>().Where(g => g.Columns.Contains("gcFlightNo"))
                .SelectMany(g => g.Rows.Cast<DataGridViewRow>()).Single(r => (string)r.Cells["gcFlightNo"].Value == "OPS-ESC").Cells["gcActualDeparture"];
            cell.DataGridView.CurrentCell = cell;
            cell.DataGridView.BeginEdit(false);
            Application.DoEvents();
            ((ToolStripDropDown)((Control)SessionTests.Field(main, "popDepartureTime")).Parent).Close(ToolStripDropDownCloseReason.Keyboard);
            main.Dispose();
            cFlightScheduleItem leg = Leg("VH-DVB", day, "OPS-ESC");
            Assert.Equal(DateTime.MinValue, leg.ActualDeparture);
            Assert.Equal(eFlightScheduleStatus.Planned, leg.Status);
        }

        /// <summary>Pre-Flight ▸ History ▸ Synchronise: the takeoff the aircraft reported becomes the leg's actual departure.</summary>
        [Fact]
        public void SynchronisingTakesTheReportedTakeoffAsActualDeparture()
        {
            DateTime yesterday = cGeneralFunctions.Today().Date.AddDays(-1);
            cFlightSchedule schedule = NewSchedule("VH-DVA", yesterday, "OPS-SYNC");
            cFlightScheduleItem leg = schedule.FlightScheduleItems.Cast<cFlightScheduleItem>().Single(i => i.FlightNumber == "OPS-SYNC");
            leg.PlannedDeparture = DateTime.UtcNow.AddHours(-1);
            leg.PlannedArrival = DateTime.UtcNow.AddHours(1);
            schedule.FlightScheduleItems.Persist(true, "");
            rfrmMain main = MainOnSchedules("tpgHistory", "VH-DVA");
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(main, "btnScheduleSync_ItemClick"), "Yes", "OK");
            main.Dispose();
            Assert.Contains("have been updated", messages);
            cFlightScheduleItem item = Leg("VH-DVA", yesterday, "OPS-SYNC");
            Assert.Equal(eFlightScheduleStatus.InFlight, item.Status);
            Assert.InRange(item.ActualDeparture, DateTime.UtcNow.AddMinutes(-45), DateTime.UtcNow.AddMinutes(-25));
        }

        /// <summary>Pre-Flight ▸ Print: the day's planned schedule report lists its flights.</summary>
        [Fact]
        public void PrintedPlannedScheduleListsTheDaysFlight()
        {
            NewSchedule("VH-DVB", cGeneralFunctions.Today(), "OPS-PRINT");
            rfrmMain main = Main();
            SessionTests.Click(main, "btnSchedulePrint_Click");
            main.Dispose();
            string preview = Preview();
            Assert.Contains("OPS-PRINT | YBBN - Brisbane", preview);
            Assert.Contains("DVA101 | YBBN - Brisbane", preview);
        }

        /// <summary>Today, In Flight and Post-Flight: the seeded leg, due later today, is the aircraft's next flight, listed under PLANNED FLIGHTS and not as completed.</summary>
        [Fact]
        public void LegDueLaterTodayIsNextAndPlannedNotCompleted()
        {
            rfrmMain main = Main();
            Call(main, "RefreshFlightFollowing");
            cFlightScheduleItems planned = (cFlightScheduleItems)((DevExpress.XtraGrid.GridControl)SessionTests.Field(main, "grdFlightFollowingInactive")).DataSource;
            Call(main, "RefreshPostFlight");
            cFlightScheduleItems completed = (cFlightScheduleItems)((DevExpress.XtraGrid.GridControl)SessionTests.Field(main, "grdCompleted")).DataSource;
            main.Dispose();
            Assert.StartsWith("Next flight: leg 1", Schedule("VH-DVA", cGeneralFunctions.Today()).CurrentStatus);
            Assert.Contains("DVA101", planned.Cast<cFlightScheduleItem>().Select(i => i.FlightNumber));
            Assert.DoesNotContain("DVA101", completed.Cast<cFlightScheduleItem>().Select(i => i.FlightNumber));
        }

        /// <summary>Pre-Flight ▸ Future Dated: the schedules from the chosen day on are listed under their own days, with their legs' waypoint counts.</summary>
        [Fact]
        public void FutureTabListsTheLaterDaysWithTheirLegs()
        {
            DateTime day = cGeneralFunctions.Today().Date.AddDays(30);
            NewSchedule("VH-DVB", day, "OPS-FUT1");
            cFlightScheduleItem leg = NewSchedule("VH-DVB", day.AddDays(2), "OPS-FUT2").FlightScheduleItems.Cast<cFlightScheduleItem>().Single();
            new cFlightScheduleWaypoint(-1, leg, cGeneralFunctions.Locations["2"], 1, DateTime.MinValue, 0, "", eWaypointStatus.Planned, DateTime.MinValue, eState.New).Persist(true);
            rfrmMain main = Main();
            ((DateEdit)SessionTests.Field(main, "dtUpcoming")).DateTime = day;
            ((DevExpress.XtraTab.XtraTabControl)SessionTests.Field(main, "tabSchedules")).SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)SessionTests.Field(main, "tpgUpcoming");
            main.ClientId = 2;
            cFlightSchedule[] upcoming = ((cFlightSchedules)SessionTests.Field(main, "_upcoming")).Cast<cFlightSchedule>().Where(s => s.Registration == "VH-DVB").ToArray();
            main.Dispose();
            Assert.Equal(new[] { day.AddHours(12), day.AddDays(2).AddHours(12) }, upcoming.Select(s => s.OperationDate));
            Assert.Equal("OPS-FUT2", upcoming[1].FlightScheduleItems.Cast<cFlightScheduleItem>().Single().FlightNumber);
            Assert.Equal(1, upcoming[1].WaypointCount);
        }

        /// <summary>Pre-Flight: a leg's waypoint loaded without a place (an empty Location_ID), edited and saved, keeps its edit.</summary>
        [Fact]
        public void WaypointWithoutAPlaceIsSavedWhenEdited()
        {
            cFlightScheduleItem leg = NewSchedule("VH-DVA", cGeneralFunctions.Today().Date.AddDays(47), "OPS-WPNL").FlightScheduleItems.Cast<cFlightScheduleItem>().Single();
            cFlightScheduleWaypoint waypoint = new cFlightScheduleWaypoint(-1, leg, null, 1, DateTime.MinValue, 0, "", eWaypointStatus.Planned, DateTime.MinValue, eState.Clean);
            waypoint.Notes = "Hold over the field";
            waypoint.Persist(true);
            cFlightScheduleWaypoint stored = new cFlightScheduleWaypoints(leg, cGeneralFunctions.Locations, "").Cast<cFlightScheduleWaypoint>().Single();
            Assert.Equal("Hold over the field", stored.Notes);
            Assert.Equal("", stored.Waypoint);
        }

        /// <summary>Pre-Flight ▸ Edit ▸ Waypoints ▸ Edit: a waypoint loaded without a place opens with an empty place box and its notes.</summary>
        [Fact]
        public void WaypointWithoutAPlaceOpensForEditing()
        {
            cFlightSchedule schedule = NewSchedule("VH-DVA", cGeneralFunctions.Today().Date.AddDays(48), "OPS-WPOPEN");
            cFlightScheduleItem leg = schedule.FlightScheduleItems.Cast<cFlightScheduleItem>().Single();
            leg.Waypoints.Add(new cFlightScheduleWaypoint(-1, leg, null, 1, DateTime.MinValue, 0, "Hold over the field", eWaypointStatus.Planned, DateTime.MinValue, eState.Clean));
            frmFlightScheduleMaint form = new frmFlightScheduleMaint { Client = cGeneralFunctions.Clients["2"], FlightSchedule = schedule };
            form.Show();
            SessionTests.Click(form, "btnEdit_ItemClick");
            ((DevExpress.XtraGrid.Views.Grid.GridView)SessionTests.Field(form, "gvWaypoints")).FocusedRowHandle = 0;
            DevExpress.XtraEditors.Controls.EditorButton edit = ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)SessionTests.Field(form, "repBtnWPAction")).Buttons[0];
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "repBtnWPAction_ButtonClick", new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(edit)));
            string[] shown = { ((Control)SessionTests.Field(form, "cmbWPWaypoint")).Text, ((Control)SessionTests.Field(form, "txtWPNotes")).Text };
            form.Close();
            Assert.Equal("", messages);
            Assert.Equal(new[] { "", "Hold over the field" }, shown);
        }

        /// <summary>Pre-Flight: the schedule items of a client's day hold the legs of the client's aircraft.</summary>
        [Fact]
        public void ClientDayItemsHoldTheClientsLegs()
        {
            DateTime day = cGeneralFunctions.Today().Date.AddDays(46);
            NewSchedule("VH-DVA", day, "OPS-CLNT");
            cFlightScheduleItems items = new cFlightScheduleItems(null, 2, "", day.AddHours(12), cGeneralFunctions.Locations, "");
            Assert.Contains("OPS-CLNT", items.Cast<cFlightScheduleItem>().Select(i => i.FlightNumber));
        }

        /// <summary>In Flight ▸ Radio Call: a manual position reported by the crew is stored for the aircraft.</summary>
        [Fact]
        public void ManualPositionFromTheCrewIsStored()
        {
            cAircraft aircraft = Aircraft("VH-DVB");
            frmManualPosition form = new frmManualPosition { Position = new cManualPosition(aircraft), OriginTZ = 10, DestinationTZ = 10 };
            form.Show();
            ((ComboBoxEdit)SessionTests.Field(form, "cmbTimezone")).SelectedIndex = 1;
            ((TimeEdit)SessionTests.Field(form, "tmPositionTime")).Time = DateTime.UtcNow.AddMinutes(-10);
            ((TimeEdit)SessionTests.Field(form, "tmETA")).Time = DateTime.UtcNow.AddHours(cGeneralFunctions.Preferences.TimezoneAdjustment + 1);
            ((Control)SessionTests.Field(form, "txtLatitude")).Text = "-20.5";
            ((Control)SessionTests.Field(form, "txtLongitude")).Text = "147.25";
            SessionTests.Click(form, "txtLongitude_Leave");
            ((SpinEdit)SessionTests.Field(form, "spnSpeed")).Value = 110;
            ((SpinEdit)SessionTests.Field(form, "spnTrack")).Value = 200;
            ((SpinEdit)SessionTests.Field(form, "spnAltitude")).Value = 3500;
            SessionTests.Click(form, "btnSave_ItemClick");
            form.Close();
            Assert.Equal(DialogResult.OK, form.DialogResult);
            cManualPosition stored = new cManualPositions("", aircraft, DateTime.UtcNow.AddHours(-1), DateTime.UtcNow).Cast<cManualPosition>().Single();
            Assert.Equal(-20.5, stored.Latitude, 3);
            Assert.Equal(147.25, stored.Longitude, 3);
        }

        /// <summary>In Flight ▸ Radio Call: a speed entered in the user's unit (knots) is stored in km/h and shown again in knots.</summary>
        [Fact]
        public void ManualPositionSpeedKeepsTheUsersUnit()
        {
            cAircraft aircraft = Aircraft("VH-DVA");
            frmManualPosition form = new frmManualPosition { Position = new cManualPosition(aircraft), OriginTZ = 10, DestinationTZ = 10 };
            form.Show();
            ((ComboBoxEdit)SessionTests.Field(form, "cmbTimezone")).SelectedIndex = 1;
            ((TimeEdit)SessionTests.Field(form, "tmPositionTime")).Time = DateTime.UtcNow.AddMinutes(-10);
            ((TimeEdit)SessionTests.Field(form, "tmETA")).Time = DateTime.UtcNow.AddHours(1);
            ((Control)SessionTests.Field(form, "txtLatitude")).Text = "-20.5";
            ((Control)SessionTests.Field(form, "txtLongitude")).Text = "147.25";
            SessionTests.Click(form, "txtLongitude_Leave");
            ((SpinEdit)SessionTests.Field(form, "spnSpeed")).Value = 110;
            ((SpinEdit)SessionTests.Field(form, "spnTrack")).Value = 200;
            ((SpinEdit)SessionTests.Field(form, "spnAltitude")).Value = 3500;
            SessionTests.Click(form, "btnSave_ItemClick");
            form.Close();
            cManualPosition stored = new cManualPositions("", aircraft, DateTime.UtcNow.AddHours(-1), DateTime.UtcNow).Cast<cManualPosition>().Single();
            frmManualPosition shown = new frmManualPosition { Position = stored };
            decimal speed = ((SpinEdit)SessionTests.Field(shown, "spnSpeed")).Value;
            shown.Dispose();
            Assert.Equal("N", cGeneralFunctions.Preferences.SpeedUnit);
            Assert.Equal(110 / 0.5396, stored.Speed, 1);
            Assert.Equal(110, (double)speed, 1);
        }

        /// <summary>In Flight ▸ Flight Following ▸ Save Details: the crew's passenger count is stored for a leg added with no flight rules.</summary>
        [Fact]
        public void FlightFollowingDetailsAreSavedForALegWithoutFlightRules()
        {
            DateTime day = cGeneralFunctions.Today().Date;
            cFlightScheduleItem leg = NewSchedule("VH-DVB", day, "OPS-FF").FlightScheduleItems.Cast<cFlightScheduleItem>().Single(i => i.FlightNumber == "OPS-FF");
            frmFlightFollowing form = new frmFlightFollowing { ClientId = 2, FlightScheduleItem = leg };
            form.Show();
            ((SpinEdit)SessionTests.Field(form, "spnPaxActual")).Value = 4;
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_ItemClick"), "OK");
            form.Close();
            Assert.Contains("Your changes have been saved", messages);
            Assert.Equal(4, Leg("VH-DVB", day, "OPS-FF").ActualPax);
        }

        /// <summary>In Flight ▸ Flight Following: a crew landing typed into an empty box after a takeoff saved earlier is taken.</summary>
        [Fact]
        public void CrewLandingAfterASavedTakeoffIsStored()
        {
            DateTime day = cGeneralFunctions.Today().Date;
            NewSchedule("VH-DVB", day, "OPS-LAND");
            Func<string, string, int, int, string> save = (crew, box, hours, minutes) =>
            {
                frmFlightFollowing form = new frmFlightFollowing { ClientId = 2, FlightScheduleItem = Leg("VH-DVB", day, "OPS-LAND") };
                form.Show();
                ((CheckBox)SessionTests.Field(form, crew)).Checked = true;
                // The user types hours and minutes; the box keeps the date it holds.
                foreach (string name in new[] { box, box == "tmManualTakeoff" ? "tmManualBlockStart" : "tmManualBlockEnd" })
                {
                    TimeEdit time = (TimeEdit)SessionTests.Field(form, name);
                    time.Time = time.Time.Date.Add(new TimeSpan(hours, name == box ? minutes : box == "tmManualTakeoff" ? 0 : 59, 0));
                }
                string shown = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_ItemClick"), "OK");
                form.Close();
                return shown;
            };
            Assert.Contains("Your changes have been saved", save("chkCrewDeparture", "tmManualTakeoff", 2, 11));
            Assert.Contains("Your changes have been saved", save("chkCrewArrival", "tmManualLanding", 3, 5));
            Assert.Equal(new TimeSpan(3, 5, 0), Leg("VH-DVB", day, "OPS-LAND").PilotLanding.AddHours(cGeneralFunctions.Preferences.TimezoneAdjustment).TimeOfDay);
        }

        /// <summary>Ticks both crew-time groups and enters block start 23:40, takeoff 23:55, landing 01:30 and block end 01:40.</summary>
        private static void EnterCrewTimesOverMidnight(Form form)
        {
            ((CheckBox)SessionTests.Field(form, "chkCrewDeparture")).Checked = true;
            ((CheckBox)SessionTests.Field(form, "chkCrewArrival")).Checked = true;
            foreach (var entry in new[] { Tuple.Create("tmManualBlockStart", 23, 40), Tuple.Create("tmManualTakeoff", 23, 55), Tuple.Create("tmManualLanding", 1, 30), Tuple.Create("tmManualBlockEnd", 1, 40) })
            {
                TimeEdit time = (TimeEdit)SessionTests.Field(form, entry.Item1);
                time.Time = time.Time.Date.Add(new TimeSpan(entry.Item2, entry.Item3, 0));
            }
        }

        /// <summary>In Flight ▸ Flight Following: crew times of a flight that takes off at 23:55 and lands at 01:30 are stored, the landing on the next day.</summary>
        [Fact]
        public void CrewTimesOverMidnightAreStored()
        {
            DateTime day = cGeneralFunctions.Today().Date;
            NewSchedule("VH-DVB", day, "OPS-NIGHT");
            frmFlightFollowing form = new frmFlightFollowing { ClientId = 2, FlightScheduleItem = Leg("VH-DVB", day, "OPS-NIGHT") };
            form.Show();
            EnterCrewTimesOverMidnight(form);
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_ItemClick"), "OK");
            form.Close();
            cFlightScheduleItem leg = Leg("VH-DVB", day, "OPS-NIGHT");
            Assert.Contains("Your changes have been saved", messages);
            Assert.Equal(new TimeSpan(1, 35, 0), leg.PilotLanding - leg.PilotTakeoff);
        }

        /// <summary>Pre-Flight ▸ Close: a leg is closed with the timezones the form sets from its locations, and its arrival is stored.</summary>
        [Fact]
        public void ClosedLegKeepsItsArrival()
        {
            DateTime day = cGeneralFunctions.Today().Date;
            cFlightScheduleItem leg = NewSchedule("VH-DVB", day, "OPS-CLOSE").FlightScheduleItems.Cast<cFlightScheduleItem>().Single(i => i.FlightNumber == "OPS-CLOSE");
            frmFlightScheduleClose form = new frmFlightScheduleClose { FlightScheduleItem = leg };
            form.Show();
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_ItemClick"), "OK");
            form.Close();
            Assert.Contains("Flight Schedule has been closed manually.", messages);
            Assert.NotEqual(DateTime.MinValue, Leg("VH-DVB", day, "OPS-CLOSE").ActualArrival);
        }

        /// <summary>Pre-Flight ▸ Close: closing a closed leg again with the arrival it shows keeps the stored arrival.</summary>
        [Fact]
        public void ReclosedLegKeepsItsArrival()
        {
            DateTime day = cGeneralFunctions.Today().Date;
            NewSchedule("VH-DVB", day, "OPS-RECLOSE");
            Func<DateTime> close = () =>
            {
                frmFlightScheduleClose form = new frmFlightScheduleClose { FlightScheduleItem = Leg("VH-DVB", day, "OPS-RECLOSE") };
                form.Show();
                SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_ItemClick"), "OK");
                form.Close();
                return Leg("VH-DVB", day, "OPS-RECLOSE").ActualArrival;
            };
            DateTime arrival = close();
            Assert.Equal(arrival, close());
        }

        /// <summary>Post-Flight: the actual passengers and fuel entered for a leg are stored with it; the uplift location shows again when Post-Flight reloads the day.</summary>
        [Fact]
        public void PostFlightFiguresAreStoredWithTheLeg()
        {
            DateTime day = cGeneralFunctions.Today().AddDays(-3);
            cFlightScheduleItem leg = NewSchedule("VH-DVB", day, "OPS-POST").FlightScheduleItems.Cast<cFlightScheduleItem>().Single(i => i.FlightNumber == "OPS-POST");
            frmPostFlight form = new frmPostFlight { ClientId = 2, FlightScheduleItem = leg };
            form.Show();
            ((ComboBoxEdit)SessionTests.Field(form, "cmbFlightRules")).SelectedIndex = 0;
            ((SpinEdit)SessionTests.Field(form, "spnPaxActual")).Value = 5;
            ((SpinEdit)SessionTests.Field(form, "spnFuelUplift")).Value = 300;
            ((Control)SessionTests.Field(form, "txtFuelUpliftLocation")).Text = "YSSY V3 bowser";
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_ItemClick"), "OK");
            form.Close();
            Assert.Contains("Your changes have been saved", messages);
            cFlightScheduleItem item = Leg("VH-DVB", day, "OPS-POST");
            Assert.Equal(5, item.ActualPax);
            Assert.Equal(300, item.FuelUplift);
            Assert.Equal("YSSY V3 bowser", new cFlightScheduleItems(null, day).Cast<cFlightScheduleItem>().Single(i => i.FlightNumber == "OPS-POST").UpliftLocation);
        }

        /// <summary>Post-Flight: crew times of a flight that takes off at 23:55 and lands at 01:30 are stored, block off to block on 2h00.</summary>
        [Fact]
        public void PostFlightCrewTimesOverMidnightAreStored()
        {
            DateTime day = cGeneralFunctions.Today().AddDays(-4);
            cFlightScheduleItem leg = NewSchedule("VH-DVB", day, "OPS-POSTNIGHT").FlightScheduleItems.Cast<cFlightScheduleItem>().Single(i => i.FlightNumber == "OPS-POSTNIGHT");
            frmPostFlight form = new frmPostFlight { ClientId = 2, FlightScheduleItem = leg };
            form.Show();
            EnterCrewTimesOverMidnight(form);
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_ItemClick"), "OK");
            form.Close();
            cFlightScheduleItem stored = Leg("VH-DVB", day, "OPS-POSTNIGHT");
            Assert.Contains("Your changes have been saved", messages);
            Assert.Equal(new TimeSpan(2, 0, 0), stored.PilotBlockEnd - stored.PilotBlockStart);
        }

        /// <summary>Post-Flight: a flown leg of the chosen day shows its starting fuel under Fuel Details.</summary>
        [Fact]
        public void PostFlightShowsTheLegsFuelDetails()
        {
            DateTime day = cGeneralFunctions.Today().Date.AddDays(-5);
            cFlightScheduleItem leg = NewSchedule("VH-DVB", day, "OPS-FUEL").FlightScheduleItems.Cast<cFlightScheduleItem>().Single();
            leg.Status = eFlightScheduleStatus.Arrived;
            leg.StartingFuel = 850;
            leg.Persist();
            rfrmMain main = Main();
            ((DateEdit)SessionTests.Field(main, "dtPF")).DateTime = day;
            Call(main, "RefreshPostFlight");
            DevExpress.XtraGrid.Views.Grid.GridView view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(main, "gvCompleted");
            int row = Enumerable.Range(0, view.RowCount).Single(i => ((cFlightScheduleItem)view.GetRow(i)).FlightNumber == "OPS-FUEL");
            string shown = view.GetRowCellDisplayText(row, Field<DevExpress.XtraGrid.Columns.GridColumn>(main, "gcPFFuelDetails"));
            main.Dispose();
            Assert.Equal("850", shown);
        }

        /// <summary>Post-Flight: the date box's button, a calendar image, opens the calendar on the box's day.</summary>
        [Fact]
        public void PostFlightDateButtonOpensTheCalendar()
        {
            DateTime day = cGeneralFunctions.Today().Date.AddDays(-5);
            rfrmMain main = Main();
            DateEdit date = (DateEdit)SessionTests.Field(main, "dtPF");
            date.DateTime = day;
            date.PerformClick(date.Properties.Buttons[0]);
            ToolStripDropDown dropDown = (ToolStripDropDown)SessionTests.Field(date, "dropDown");
            DateTime shown = ((MonthCalendar)((ToolStripControlHost)dropDown.Items[0]).Control).SelectionStart;
            dropDown.Close();
            main.Dispose();
            Assert.Equal(day, shown);
        }

        /// <summary>Notices: the tab lists the messages of the user's aircraft from the last day.</summary>
        [Fact]
        public void NoticesListTheDaysMessages()
        {
            rfrmMain main = Main();
            Call(main, "RefreshNotices");
            cAircraftMessages notices = (cAircraftMessages)SessionTests.Field(main, "_msgs");
            main.Dispose();
            Assert.Contains("Departed YBBN", notices.Cast<cAircraftMessage>().Select(m => m.Message));
        }

        /// <summary>Dashboard (maker's staff): each unit type shows how recently one of its units last reported.</summary>
        [Fact]
        public void DashboardShowsTheLatestReportOfEachUnitType()
        {
            SessionTests.LogIn("staff", "admin");
            cGeneralFunctions.Preferences = new cPreference(Config.Username, "");
            rfrmMain main = Main();
            Call(main, "RefreshDashboard");
            DataView sources = (DataView)((DevExpress.XtraGrid.GridControl)SessionTests.Field(main, "grdDatastream")).DataSource;
            main.Dispose();
            Assert.Equal("Current", sources.Cast<DataRowView>().Single(r => (string)r["Source"] == "Indigo One")["TSLR"]);
        }
    }
}