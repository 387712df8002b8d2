/*
 * Drives the client administrator's Manage and Options screens through their own handlers and
 * grids, then reads each result back through fresh objects such as new cSubscription or new
 * cGeofences, so the check is against what was stored and not what the form holds. xUnit builds a
 * new instance for every test, so the constructor logs in as admin and resets preferences before
 * each one; a few tests then log in again as another user. The helpers make a user (NewUser), open
 * the users list on it (UsersFocusedOn), focus a grid row (Focus), link a geofence
 * (LinkedGeofence) and fill a location form (NewLocation). Grid cells are reached through the
 * DataGridView inside each GridControl, and clicks are raised by invoking the protected
 * Control.OnMouseClick through reflection. Most new logons and names carry a random six-character
 * suffix, so repeated runs do not meet users already stored.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static DordaVia.Tests.SessionTests;

namespace DordaVia.Tests
{
    /// <summary>Manage's user, access and notification jobs and the Options status windows, as the client administrator does them.</summary>
    [Collection("stand-ins")]
    public class AccessTests
    {
        private readonly StandIns _standIns;

        public AccessTests(StandIns pStandIns)
        {
            _standIns = pStandIns;
            SessionTests.LogIn("admin", "admin");
            // Preferences are rebuilt for the user just logged in, so each test starts from the
            // same preferences.
            cGeneralFunctions.Preferences = new cPreference(Config.Username, "");
        }

        // A user of the administrator's client, with its logon as password, made as the users list saves a new row.
        private static cSubscription NewUser(string pLogon)
        {
            cSubscriptions users = new cSubscriptions(false);
            // The row is made through IBindingList.AddNew, as a grid makes a new row, so it starts
            // with the defaults the list gives a new item.
            cSubscription user = (cSubscription)((IBindingList)users).AddNew();
            user.ClientId = cGeneralFunctions.Subscription.ClientId;
            user.ClientGroup = cGeneralFunctions.Subscription.ClientGroup;
            user.Logon = pLogon;
            user.Name = pLogon;
            user.Email = pLogon + "@dordavia.example";
            // The password is the logon itself, encrypted; that is why other tests log in
            // afterwards with LogIn(logon, logon).
            user.EncryptedPassword = cGeneralFunctions.EncryptData(pLogon);
            // FleetTracking is the only right given; RightTakenOffAUserIsStored removes exactly
            // this one and expects none to be left.
            user.SetSecurityAccess(eSecurity.FleetTracking, true);
            users.Persist(cGeneralFunctions.Subscription.Key, "");
            // A fresh cSubscription read by logon is returned instead of the row, so callers work
            // with the user as it was stored.
            return new cSubscription(pLogon);
        }

        // Opens the users list with the given user focused.
        private static frmSubscriptions UsersFocusedOn(string pLogon)
        {
            frmSubscriptions form = new frmSubscriptions();
            form.Show();
            // DoEvents lets the shown form load its grid before the rows are counted.
            Application.DoEvents();
            GridView view = Field<GridView>(form, "gvSubscriptions");
            // Single throws when the logon is missing or listed twice, so a wrong list fails here
            // instead of acting on the wrong row.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => ((cSubscription)view.GetRow(i)).Logon == pLogon);
            Application.DoEvents();
            Assert.Equal(pLogon, ((cSubscription)view.GetFocusedRow()).Logon);
            return form;
        }

        /// <summary>
        /// Focuses the first row the predicate accepts; First throws if none does. DoEvents runs
        /// before counting so rows loaded by a form just shown are included.
        /// </summary>
        private static void Focus(GridView pView, Func<object, bool> pRow)
        {
            Application.DoEvents();
            pView.FocusedRowHandle = Enumerable.Range(0, pView.RowCount).First(i => pRow(pView.GetRow(i)));
        }

        /// <summary>Manage ▸ Users: a new user saved from the list is stored with the standard password (its logon).</summary>
        [Fact]
        public void NewUserIsStoredWithItsLogonAsPassword()
        {
            // Guid "N" gives 32 hex digits and the first six are kept, e.g. acc-new-3f9a1c, so
            // each run makes a logon not stored before.
            string logon = "acc-new-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            frmSubscriptions form = new frmSubscriptions();
            form.Show();
            // The row goes into the form's own list, so the form's save handler sees it; no
            // password is set here.
            cSubscription user = (cSubscription)((IBindingList)Field<cSubscriptions>(form, "_subscriptions")).AddNew();
            user.ClientId = cGeneralFunctions.Subscription.ClientId;
            user.Logon = logon;
            user.Name = "Access New";
            user.Email = logon + "@dordavia.example";
            user.SetSecurityAccess(eSecurity.FleetTracking, true);
            // The validation handler is run directly for row 0, and the Valid flag of the same
            // args object is read afterwards to see if the row passed.
            ValidateRowEventArgs row = new ValidateRowEventArgs(0, user);
            Click(form, "gvSubscriptions_ValidateRow", row);
            // The save's message box is answered OK and its text is collected for the check below.
            string messages = SessionTests.AnswerMessageBox(() => Click(form, "btnSave_ItemClick", null), "OK");
            form.Close();
            Assert.True(row.Valid);
            Assert.Contains("Your changes have been saved", messages);
            // The stored password, decrypted, must equal the logon; trailing '\0' characters are
            // trimmed from the decrypted text before comparing.
            Assert.Equal(logon, cGeneralFunctions.DecryptData(new cSubscription(logon).EncryptedPassword).TrimEnd('\0'));
        }

        /// <summary>Manage ▸ Users: a row is refused with the list's own reason when its logon or e-mail is missing or taken.</summary>
        [Theory]
        [InlineData("", "x@dordavia.example", "The logon may not be empty.")]
        [InlineData("pilot", "x@dordavia.example", "The specified Logon already exists. Please choose another logon.")]
        [InlineData("acc-noemail", "", "You must have a valid email address")]
        public void InvalidUserRowIsRefused(string pLogon, string pEmail, string pError)
        {
            frmSubscriptions form = new frmSubscriptions();
            form.Show();
            cSubscription user = (cSubscription)((IBindingList)Field<cSubscriptions>(form, "_subscriptions")).AddNew();
            user.Logon = pLogon;
            user.Email = pEmail;
            ValidateRowEventArgs row = new ValidateRowEventArgs(0, user);
            Click(form, "gvSubscriptions_ValidateRow", row);
            GridView view = Field<GridView>(form, "gvSubscriptions");
            // The errors are read from ColumnView's non-public columnErrors dictionary and joined
            // with spaces, so the check holds whichever column the handler put the error on.
            string error = string.Join(" ", ((System.Collections.IDictionary)typeof(ColumnView).GetField("columnErrors", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view)).Values.Cast<string>());
            form.Close();
            Assert.False(row.Valid);
            Assert.Contains(pError, error);
        }

        /// <summary>Manage ▸ Users: a new row with a logon already taken keeps the focus when it is left, and its logon cell shows the list's reason.</summary>
        [Fact]
        public void TakenLogonIsShownInItsCell()
        {
            frmSubscriptions form = new frmSubscriptions();
            form.Show();
            Application.DoEvents();
            // The GridControl holds exactly one DataGridView; its cells are set directly, as
            // typing into them does.
            DataGridView rows = Field<GridControl>(form, "grdSubscriptions").Controls.OfType<DataGridView>().Single();
            // The column is found by its Tag, which holds the form's gcLogon GridColumn, compared
            // by reference.
            DataGridViewColumn logon = rows.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag == Field(form, "gcLogon"));
            // The last DataGridView row is taken as the new-item row.
            int newRow = rows.RowCount - 1;
            rows.CurrentCell = rows[logon.Index, newRow];
            // "pilot" is a logon that is already stored, so this value must be refused.
            rows[logon.Index, newRow].Value = "pilot";
            // Moving the current cell to row 0 is the leave that must be refused, so the current
            // row must still be newRow afterwards.
            rows.CurrentCell = rows[logon.Index, 0];
            Application.DoEvents();
            string error = rows[logon.Index, newRow].ErrorText;
            int focused = rows.CurrentCell.RowIndex;
            form.Dispose();
            Assert.Equal(newRow, focused);
            Assert.Equal("The specified Logon already exists. Please choose another logon.", error);
        }

        /// <summary>Manage ▸ Users: in the new row, after a typed name, the Client arrow opens the clients while the row is drawn, and the client picked there is the row's.</summary>
        [Fact]
        public void NewRowClientArrowStoresThePick()
        {
            frmSubscriptions form = new frmSubscriptions();
            form.Show();
            Application.DoEvents();
            DataGridView rows = Field<GridControl>(form, "grdSubscriptions").Controls.OfType<DataGridView>().Single();
            // Maps a form field name, such as gcName, to the index of the DataGridView column
            // whose Tag holds that GridColumn.
            Func<string, int> column = pName => rows.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag == Field(form, pName)).Index;
            int newRow = rows.RowCount - 1;
            rows.CurrentCell = rows[column("gcName"), newRow];
            rows[column("gcName"), newRow].Value = "Access Combo";
            rows.CurrentCell = rows[column("gcClient"), newRow];
            // The click lands 5 pixels inside the cell's right edge and halfway down, e.g. a cell
            // at x 300–400, y 40–60 is clicked at (395, 50), where the drop-down arrow is.
            Rectangle cell = rows.GetCellDisplayRectangle(column("gcClient"), newRow, false);
            rows.Focus(); // as the click does
            // OnMouseClick is protected, so it is invoked through reflection to raise a left click
            // without a real mouse.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rows, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.Right - 5, cell.Top + cell.Height / 2, 0) });
            _ = rows[column("gcClientGroup"), newRow].Value; // as the row is drawn
            // The cast throws unless the click left a ComboBox editing the cell.
            ComboBox list = (ComboBox)rows.EditingControl;
            string client = cGeneralFunctions.Subscription.Client;
            // The items are captured before the pick, so the check can show the logged-in client
            // was offered.
            string[] items = list.Items.Cast<object>().Select(Convert.ToString).ToArray();
            list.SelectedItem = client;
            // Leaving the Client cell commits the picked item to the row.
            rows.CurrentCell = rows[column("gcName"), newRow];
            // GridControl.NewItemRowHandle reaches the object behind the new-item row, whose
            // Client must now be the pick.
            cSubscription user = (cSubscription)Field<GridView>(form, "gvSubscriptions").GetRow(GridControl.NewItemRowHandle);
            form.Dispose();
            Assert.Contains(client, items);
            Assert.Equal(client, user.Client);
        }

        /// <summary>Manage ▸ Users ▸ Reset Password: the custom password typed by the administrator is the user's new password.</summary>
        [Fact]
        public void ResetPasswordStoresTheTypedPassword()
        {
            NewUser("acc-reset");
            frmSubscriptions form = UsersFocusedOn("acc-reset");
            // Index 2 is the choice that makes the text typed in txtPassword the new password.
            Field<RadioGroup>(form, "rgPassword").SelectedIndex = 2;
            Field<TextEdit>(form, "txtPassword").Text = "Fl1ght!Deck";
            // Three message boxes are answered in turn: Yes, then OK and OK.
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnPassword_Click"), "Yes", "OK", "OK");
            form.Close();
            Assert.Contains("The password has been successfully changed.", messages);
            Assert.Equal("Fl1ght!Deck", cGeneralFunctions.DecryptData(new cSubscription("acc-reset").EncryptedPassword).TrimEnd('\0'));
        }

        /// <summary>Manage ▸ Users ▸ Reset Password, from the popup or the row's button: the user is mailed the new password.</summary>
        [Theory]
        [InlineData("btnPassword_Click")]
        [InlineData("repBtnPassword_ButtonClick")]
        public void ResetPasswordMailsTheNewPassword(string pHandler)
        {
            string logon = "acc-rmail-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            NewUser(logon);
            frmSubscriptions form = UsersFocusedOn(logon);
            Field<RadioGroup>(form, "rgPassword").SelectedIndex = 2;
            Field<TextEdit>(form, "txtPassword").Text = "Fl1ght!Deck";
            // Both the popup's handler and the row button's handler run through the same steps,
            // and each must mail the typed password.
            SessionTests.AnswerMessageBox(() => SessionTests.Click(form, pHandler), "Yes", "OK", "OK");
            form.Close();
            // Passes when any file in the mail folder holds both the user's address and the
            // password line; the random logon keeps older mails from matching.
            Assert.Contains(Directory.GetFiles(_standIns.MailFolder), f => File.ReadAllText(f).Contains(logon + "@dordavia.example") && File.ReadAllText(f).Contains("password: Fl1ght!Deck"));
        }

        /// <summary>Manage ▸ Users ▸ Remove: the removed user is gone from the list.</summary>
        [Fact]
        public void RemovedUserIsNoLongerListed()
        {
            NewUser("acc-remove");
            frmSubscriptions form = UsersFocusedOn("acc-remove");
            // The confirmation is answered Yes and the success box OK.
            string messages = SessionTests.AnswerMessageBox(() => Click(form, "repBtnRemove_ButtonClick", null), "Yes", "OK");
            form.Close();
            Assert.Contains("The subscription has been successfully deleted from the database.", messages);
            // The users are read again through a new cSubscriptions(true), so the check is against
            // the store, not the form's list.
            Assert.DoesNotContain("acc-remove", new cSubscriptions(true).Cast<cSubscription>().Select(s => s.Logon));
        }

        /// <summary>Manage ▸ Users: a new user is mailed the login details.</summary>
        [Fact]
        public void NewUserIsMailedTheLogin()
        {
            string logon = "acc-mail-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            NewUser(logon);
            // Making the user alone must produce the mail; the file is matched on the address and
            // the "user: " line.
            Assert.Contains(Directory.GetFiles(_standIns.MailFolder), f => File.ReadAllText(f).Contains(logon + "@dordavia.example") && File.ReadAllText(f).Contains("user: " + logon));
        }

        /// <summary>Manage ▸ Hidden Aircraft: a user is shown the client's aircraft it does not hold.</summary>
        [Fact]
        public void HiddenAircraftAreTheClientsOthers()
        {
            string logon = NewUser("acc-hide-" + Guid.NewGuid().ToString("N").Substring(0, 6)).Logon;
            // Logs in as the new user, whose password is its logon; NewUser links no aircraft, so
            // the client's VH-DVA must be among the hidden ones.
            SessionTests.LogIn(logon, logon);
            Assert.Contains("VH-DVA", new cHiddenAircrafts().Cast<cHiddenAircraft>().Select(a => a.Registration));
        }

        /// <summary>Manage ▸ Clients: a client's user is listed its own client only.</summary>
        [Fact]
        public void ClientsListTheUsersOwnClient()
        {
            string logon = NewUser("acc-own-" + Guid.NewGuid().ToString("N").Substring(0, 6)).Logon;
            SessionTests.LogIn(logon, logon);
            Assert.Equal(new[] { "Stand-in Aviation" }, cGeneralFunctions.Clients.Cast<cClient>().Select(c => c.Name));
        }

        /// <summary>Manage ▸ Users ▸ Aircraft: an aircraft linked to a user is in that user's fleet.</summary>
        [Fact]
        public void LinkedAircraftIsInTheUsersFleet()
        {
            cSubscription user = NewUser("acc-link-" + Guid.NewGuid().ToString("N").Substring(0, 6));
            // The form is handed the user's own Aircraft collection, so the links it saves are
            // that user's.
            frmSubscriptionAircrafts form = new frmSubscriptionAircrafts { Aircraft = true, ClientId = user.ClientId, LinkedAircraft = user.Aircrafts };
            form.Show();
            Focus(Field<GridView>(form, "gvAvailable"), a => ((cAircraft)a).Registration == "VH-DVB");
            // The action button of the focused available row, VH-DVB, moves it to the linked side.
            Click(form, "repBtnAvAction_ButtonPressed", null);
            SessionTests.AnswerMessageBox(() => Click(form, "btnSave_ItemClick", null), "OK");
            // A save that succeeds leaves the form's DialogResult at Yes.
            Assert.Equal(DialogResult.Yes, form.DialogResult);
            // The user started with no aircraft, so exactly one link, VH-DVB, must be stored.
            Assert.Equal(new[] { "VH-DVB" }, new cSubscription(user.Logon).Aircrafts.Cast<cSubscriptionAircraft>().Select(a => a.Registration));
        }

        /// <summary>Manage ▸ Users ▸ Security: the only right taken off a user is taken off the stored user.</summary>
        [Fact]
        public void RightTakenOffAUserIsStored()
        {
            cSubscription user = NewUser("acc-revoke-" + Guid.NewGuid().ToString("N").Substring(0, 6));
            frmSubscriptionSecurity form = new frmSubscriptionSecurity { Subscription = user };
            form.Show();
            // FleetTracking is the one right NewUser gave, so removing it leaves the user with
            // none.
            Focus(Field<GridView>(form, "gvLinked"), f => ((cSecurityFunction)f).FunctionId == (int)eSecurity.FleetTracking);
            Click(form, "repBtnLnAction_ButtonPressed", null);
            // There is no separate save here; closing the form must be what stores the change.
            Click(form, "btnClose_ItemClick", null);
            Assert.False(new cSubscription(user.Logon).HasSecurityFunction(eSecurity.FleetTracking));
        }

        /// <summary>Manage ▸ Users ▸ Aircraft: an aircraft row a grid adds to a user's aircraft is saved for that user.</summary>
        [Fact]
        public void AircraftRowAddedByAGridIsSavedForItsUser()
        {
            cSubscription user = NewUser("acc-row-" + Guid.NewGuid().ToString("N").Substring(0, 6));
            cSubscriptionAircrafts aircraft = user.Aircrafts;
            ((cSubscriptionAircraft)((IBindingList)aircraft).AddNew()).StartDate = cGeneralFunctions.Today();
            aircraft.Persist();
            // Exactly one aircraft row must come back for the user, with today as its start date.
            Assert.Equal(new[] { cGeneralFunctions.Today() }, new cSubscription(user.Logon).Aircrafts.Cast<cSubscriptionAircraft>().Select(a => a.StartDate));
        }

        /// <summary>Manage ▸ Users ▸ Security: a function moved between the shown lists shows in its new list at once.</summary>
        [Fact]
        public void FunctionMovedBetweenTheListsIsShownAtOnce()
        {
            frmSubscriptionSecurity form = new frmSubscriptionSecurity { Subscription = new cSubscription("pilot") };
            form.Show();
            Application.DoEvents();
            GridView available = Field<GridView>(form, "gvAvailable"), linked = Field<GridView>(form, "gvLinked");
            // Counts before the move, e.g. 5 available and 2 linked, must become 4 and 3 without
            // any refresh call on the views.
            int availableRows = available.RowCount, linkedRows = linked.RowCount;
            // The first available function is moved by editing the two bound lists directly, not
            // through the buttons.
            cSecurityFunction function = (cSecurityFunction)available.GetRow(0);
            Field<cSecurityFunctions>(form, "_available").Remove(function);
            Field<cSecurityFunctions>(form, "_linked").Add(function);
            form.Close();
            Assert.Equal(new[] { availableRows - 1, linkedRows + 1 }, new[] { available.RowCount, linked.RowCount });
        }

        /// <summary>Manage ▸ Users: the security profile chosen for a user without rights gives the user the profile's rights.</summary>
        [Fact]
        public void ChosenSecurityProfileGivesTheUserItsRights()
        {
            // The profile grants FleetTracking only, and it is saved before the form is opened so
            // the form can list it.
            cDefaultProfile profile = new cDefaultProfile { Description = "Access Dispatch", ClientId = cGeneralFunctions.Subscription.ClientId };
            profile.SetSecurityAccess(eSecurity.FleetTracking, true);
            profile.Persist();
            // The user is a new, unsaved row with no rights, and its rights are checked in memory
            // after Apply.
            cSubscription user = (cSubscription)((IBindingList)new cSubscriptions(false)).AddNew();
            user.ClientId = cGeneralFunctions.Subscription.ClientId;
            frmSecurityProfile form = new frmSecurityProfile(user);
            form.Show();
            ComboBoxEdit profiles = Field<ComboBoxEdit>(form, "cmbProfile");
            // The profile is picked by description; IndexOf gives -1 if it is not listed, which
            // leaves nothing selected.
            profiles.SelectedIndex = profiles.Properties.Items.IndexOf("Access Dispatch");
            SessionTests.Click(form, "btnApply_Click");
            Assert.True(user.HasSecurityFunction(eSecurity.FleetTracking));
            // A right the profile does not hold must stay off the user, so the rights come from
            // the profile alone.
            Assert.False(user.HasSecurityFunction(eSecurity.ClientMaintenanceAllClients));
        }

        /// <summary>Manage ▸ Security Profiles: a function added to a new profile is stored with the profile.</summary>
        [Fact]
        public void NewSecurityProfileIsStoredWithItsFunctions()
        {
            frmDefaultSecurity form = new frmDefaultSecurity();
            form.Show();
            cDefaultProfile profile = (cDefaultProfile)((IBindingList)Field<cDefaultProfiles>(form, "_profiles")).AddNew();
            profile.Description = "Access Planner";
            GridView profiles = Field<GridView>(form, "gvProfiles");
            // RefreshData lets the view show the row just added to the list before it is focused.
            profiles.RefreshData();
            Focus(profiles, p => p == profile);
            Focus(Field<GridView>(form, "gvAvailable"), f => ((cSecurityFunction)f).FunctionId == (int)eSecurity.FleetTracking);
            Click(form, "repBtnAvAction_ButtonPressed", null);
            // Focus is taken off every row (-1), as leaving the profile does, before the form
            // closes.
            profiles.FocusedRowHandle = -1;
            form.Close();
            // The profile is read from a fresh cDefaultProfiles of the client; Single throws
            // unless exactly one stored profile has this description.
            cDefaultProfile stored = new cDefaultProfiles(cGeneralFunctions.Subscription.ClientId).Cast<cDefaultProfile>().Single(p => p.Description == "Access Planner");
            Assert.True(stored.HasSecurityFunction(eSecurity.FleetTracking));
        }

        /// <summary>Manage ▸ Security Profiles: a profile added to the shown list shows in it at once.</summary>
        [Fact]
        public void ProfileAddedToTheListIsShownAtOnce()
        {
            frmDefaultSecurity form = new frmDefaultSecurity();
            form.Show();
            Application.DoEvents();
            GridView profiles = Field<GridView>(form, "gvProfiles");
            int rows = profiles.RowCount;
            ((IBindingList)Field<cDefaultProfiles>(form, "_profiles")).AddNew();
            form.Close();
            Assert.Equal(rows + 1, profiles.RowCount);
        }

        /// <summary>Manage ▸ Security Profiles: the only function taken off a stored profile is taken off the stored profile.</summary>
        [Fact]
        public void FunctionTakenOffAProfileIsStored()
        {
            // A random suffix keeps this profile's name unique, so the Single lookups below find
            // only it.
            string name = "Access Revoked " + Guid.NewGuid().ToString("N").Substring(0, 6);
            cDefaultProfile profile = new cDefaultProfile { Description = name, ClientId = cGeneralFunctions.Subscription.ClientId };
            profile.SetSecurityAccess(eSecurity.FleetTracking, true);
            profile.Persist();
            frmDefaultSecurity form = new frmDefaultSecurity();
            form.Show();
            GridView profiles = Field<GridView>(form, "gvProfiles");
            Focus(profiles, p => ((cDefaultProfile)p).Description == name);
            Focus(Field<GridView>(form, "gvLinked"), f => ((cSecurityFunction)f).FunctionId == (int)eSecurity.FleetTracking);
            Click(form, "repBtnLnAction_ButtonPressed", null);
            // Focus leaves the profile row before Close, as in
            // NewSecurityProfileIsStoredWithItsFunctions.
            profiles.FocusedRowHandle = -1;
            form.Close();
            cDefaultProfile stored = new cDefaultProfiles(cGeneralFunctions.Subscription.ClientId).Cast<cDefaultProfile>().Single(p => p.Description == name);
            Assert.False(stored.HasSecurityFunction(eSecurity.FleetTracking));
        }

        /// <summary>Manage ▸ Security Profiles: a new profile typed into the list, sorting after the first, keeps the focus when the functions are clicked, so the function added next is its own.</summary>
        [Fact]
        public void TypedSecurityProfileKeepsItsFunctions()
        {
            // A stored Access Charter profile is the first row the typed profile sorts after.
            new cDefaultProfile { Description = "Access Charter", ClientId = cGeneralFunctions.Subscription.ClientId }.Persist();
            frmDefaultSecurity form = new frmDefaultSecurity();
            form.Show();
            Application.DoEvents();
            DataGridView rows = Field<GridControl>(form, "grdProfiles").Controls.OfType<DataGridView>().Single();
            int description = rows.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag == Field(form, "gcDescription")).Index;
            rows.Focus();
            // The description is typed into the last row, the new row of the list.
            rows.CurrentCell = rows[description, rows.RowCount - 1];
            rows[description, rows.RowCount - 1].Value = "Access Typed";
            Field<Control>(form, "grdAvailable").Focus(); // as the click on the functions does
            Focus(Field<GridView>(form, "gvAvailable"), f => ((cSecurityFunction)f).FunctionId == (int)eSecurity.FleetTracking);
            Click(form, "repBtnAvAction_ButtonPressed", null);
            // Closing asks a question, answered Yes, before the profiles are stored.
            SessionTests.AnswerMessageBox(() => Click(form, "btnClose_ItemClick", null), "Yes");
            // SingleOrDefault with ?. turns a missing profile into null, which fails Assert.True
            // instead of throwing.
            cDefaultProfile stored = new cDefaultProfiles(cGeneralFunctions.Subscription.ClientId).Cast<cDefaultProfile>().SingleOrDefault(p => p.Description == "Access Typed");
            Assert.True(stored?.HasSecurityFunction(eSecurity.FleetTracking));
        }

        /// <summary>Manage ▸ Security Profiles: a profile left after another client is picked in the toolbar stays with its own client.</summary>
        [Fact]
        public void SecurityProfileStaysWithItsClientWhenAnotherIsPicked()
        {
            SessionTests.LogIn("staff", "admin");
            new cDefaultProfile { Description = "Access Own Client", ClientId = cGeneralFunctions.Subscription.ClientId }.Persist();
            new cDefaultProfile { Description = "Access Other Client", ClientId = cGeneralFunctions.Clients["Stand-in Aviation"].Id }.Persist();
            frmDefaultSecurity form = new frmDefaultSecurity();
            form.Show();
            GridView profiles = Field<GridView>(form, "gvProfiles");
            Focus(profiles, p => ((cDefaultProfile)p).Description == "Access Own Client");
            // The toolbar client is switched while Access Own Client is focused; leaving that row
            // afterwards must not move it to the newly picked client.
            Field<DevExpress.XtraBars.BarEditItem>(form, "btnClient").EditValue = "Stand-in Aviation";
            profiles.FocusedRowHandle = -1;
            form.Close();
            // The profiles are read for the logged-in user's own client, where Access Own Client
            // must still be.
            Assert.Contains("Access Own Client", new cDefaultProfiles(cGeneralFunctions.Subscription.ClientId).Cast<cDefaultProfile>().Select(p => p.Description));
        }

        /// <summary>Manage ▸ AFF: Copy puts the focused aircraft's AFF identifiers on the clipboard.</summary>
        [Fact]
        public void AffCopiesTheAircraftsIdentifiers()
        {
            frmAFF form = new frmAFF();
            form.Show();
            form.Aircraft = cGeneralFunctions.Subscription.Fleet.Cast<cAircraft>().Single(a => a.Registration == "VH-DVB");
            SessionTests.Click(form, "btnCopy_Click");
            form.Close();
            // The clipboard must hold one tab-separated line: the registration, then VH-DVB's two
            // identifiers in this order.
            Assert.Equal("VH-DVB\t300234010000002\tIO-0002", Clipboard.GetText());
        }

        /// <summary>Manage ▸ Notifications: an alert e-mail address saved for an aircraft is there when the list is loaded again.</summary>
        [Fact]
        public void NotificationAddressIsStoredAndReadBack()
        {
            frmAircraftNotification form = new frmAircraftNotification();
            form.Show();
            cAircraftNotification notification = Field<cAircraftNotifications>(form, "_notifications").Cast<cAircraftNotification>().First(n => n.Registration == "VH-DVB");
            notification.AlertEmail = "alerts@dordavia.example";
            string messages = SessionTests.AnswerMessageBox(() => Click(form, "btnSave_ItemClick", null), "OK");
            form.Close();
            Assert.Contains("Your changes have been saved", messages);
            // A new cAircraftNotifications("") reloads the list, so the address is read from the
            // store.
            Assert.Equal("alerts@dordavia.example", new cAircraftNotifications("").Cast<cAircraftNotification>().First(n => n.Registration == "VH-DVB").AlertEmail);
        }

        /// <summary>Manage ▸ Notifications: the button of an aircraft's alert e-mail cell opens the address list, and the list chosen there is the aircraft's.</summary>
        [Fact]
        public void AlertEmailCellButtonSetsTheAddresses()
        {
            frmAircraftNotification form = new frmAircraftNotification();
            form.Show();
            GridView view = Field<GridView>(form, "gvAircraftNotification");
            Focus(view, n => ((cAircraftNotification)n).Registration == "VH-DVC");
            view.FocusedColumn = Field<GridColumn>(form, "gcAlertEmail");
            DataGridView rows = Field<GridControl>(form, "grdAircraftNotification").Controls.OfType<DataGridView>().Single();
            Rectangle cell = rows.GetCellDisplayRectangle(rows.CurrentCell.ColumnIndex, rows.CurrentCell.RowIndex, false);
            // The click below does not return until the address builder closes, so a 100 ms timer,
            // ticking while the builder is shown, finds it, fills the list and presses OK.
            Timer answer = new Timer { Interval = 100 };
            answer.Tick += delegate
            {
                frmEmailBuilder builder = Application.OpenForms.OfType<frmEmailBuilder>().FirstOrDefault();
                // Ticks before the builder has opened do nothing, so the timer keeps polling.
                if (builder == null) return;
                // Stopped first, so a later tick cannot press OK on the builder a second time.
                answer.Stop();
                builder.EmailAddressList = "crew@dordavia.example";
                Click(builder, "btnOK_Click", EventArgs.Empty);
            };
            answer.Start();
            // The click is at the right end of the alert e-mail cell, where its button is, and
            // returns after the builder has closed.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rows, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.Right - 5, cell.Top + cell.Height / 2, 0) });
            answer.Dispose();
            string addresses = ((cAircraftNotification)view.GetFocusedRow()).AlertEmail;
            form.Close();
            Assert.Equal("crew@dordavia.example", addresses);
        }

        /// <summary>Manage ▸ Notifications: each band's caption stands above the column headers, over its own columns (Alert over the alert Email and SMS).</summary>
        [Fact]
        public void NotificationBandCaptionsStandOverTheirColumns()
        {
            frmAircraftNotification form = new frmAircraftNotification();
            form.Show();
            GridControl grid = Field<GridControl>(form, "grdAircraftNotification");
            DataGridView rows = grid.Controls.OfType<DataGridView>().Single();
            Func<string, Rectangle> column = pName => rows.GetColumnDisplayRectangle(rows.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag == Field<GridColumn>(form, pName)).Index, false);
            // The band caption is the one Label with text Alert inside the grid's panels; Single
            // fails if it is missing or doubled.
            Label alert = grid.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Label>()).Single(l => l.Text == "Alert");
            // The label must span from Email's left edge to SMS's right edge, and its panel must
            // end where the rows begin; e.g. columns at 200–260 and 260–320 under rows starting at
            // 40 need the label at 200–320 and the panel bottom at 40.
            int[] bounds = { alert.Left, alert.Right, alert.Parent.Bottom }, columns = { column("gcAlertEmail").Left, column("gcAlertSMS").Right, rows.Top };
            form.Close();
            Assert.Equal(columns, bounds);
        }

        /// <summary>Manage ▸ Geofences: a defined geofence is stored and listed again.</summary>
        [Fact]
        public void NewGeofenceIsStoredAndListed()
        {
            frmGeofence form = new frmGeofence();
            form.Show();
            cGeofence geofence = (cGeofence)((IBindingList)Field<cGeofences>(form, "_geofences")).AddNew();
            geofence.Description = "Access Restricted Zone";
            // The points are a leading P and three latitude,longitude pairs, each ended by ';'.
            geofence.Points = "P-27.5,153.0;-27.5,153.2;-27.3,153.1;";
            string messages = SessionTests.AnswerMessageBox(() => Click(form, "btnSave_ItemClick", null), "OK");
            form.Close();
            Assert.Contains("Your changes have been saved", messages);
            Assert.Contains("Access Restricted Zone", new cGeofences(cGeneralFunctions.Subscription.ClientId, "").Cast<cGeofence>().Select(g => g.Description));
        }

        // A geofence of the client's, stored with VH-DVB linked to it.
        private static void LinkedGeofence(string pDescription)
        {
            cGeofences geofences = new cGeofences(cGeneralFunctions.Subscription.ClientId, "");
            cGeofence geofence = (cGeofence)((IBindingList)geofences).AddNew();
            geofence.Description = pDescription;
            geofence.Points = "P-27.5,153.0;-27.5,153.2;-27.3,153.1;";
            geofences.Persist();
            // The geofence object just persisted is passed in, so the link is to it; every other
            // detail of the link is left empty, zero or false, in state New.
            new cGeofenceAircraft(geofence, Aircraft("VH-DVB").AircraftId, "", false, "", "", "", "", "", 0, eState.New).Persist();
        }

        /// <summary>Manage ▸ Geofences ▸ Aircraft: an aircraft linked to a geofence is listed with its details.</summary>
        [Fact]
        public void LinkedGeofenceAircraftIsListedWithItsDetails()
        {
            LinkedGeofence("Access Linked Zone");
            // The geofence is reread from a fresh cGeofences; its single linked aircraft must
            // bring a registration and a serial that LinkedGeofence never set.
            cGeofenceAircraft linked = new cGeofences(cGeneralFunctions.Subscription.ClientId, "").Cast<cGeofence>().Single(g => g.Description == "Access Linked Zone").Aircrafts.Cast<cGeofenceAircraft>().Single();
            Assert.Equal("VH-DVB", linked.Registration);
            Assert.Equal("FL-1001", linked.Serial);
        }

        /// <summary>Manage ▸ Geofences: a geofence saved where the decimal separator is a comma keeps its points.</summary>
        [Fact]
        public void GeofenceSavedUnderACommaCultureKeepsItsPoints()
        {
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture, local = cGeneralFunctions.LocalRegionalSettings;
            // Both the thread culture and the program's LocalRegionalSettings become de-DE, where
            // the decimal separator is a comma, so the points must be written in a
            // culture-independent way.
            System.Threading.Thread.CurrentThread.CurrentCulture = cGeneralFunctions.LocalRegionalSettings = new System.Globalization.CultureInfo("de-DE");
            try
            {
                cGeofences geofences = new cGeofences(cGeneralFunctions.Subscription.ClientId, "");
                cGeofence geofence = (cGeofence)((IBindingList)geofences).AddNew();
                geofence.Description = "Access Comma Zone";
                geofence.Points = "P-27.5,153.0;-27.5,153.2;-27.3,153.1;";
                geofences.Persist();
            }
            finally
            {
                // Both settings are put back in finally, so later tests run under the first
                // culture even if Persist throws.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                cGeneralFunctions.LocalRegionalSettings = local;
            }
            // Read back, 153.0 comes out as 153 and the trailing ';' is gone, so the expected text
            // is the points as they are formatted on save, not as typed.
            Assert.Equal("P-27.5,153;-27.5,153.2;-27.3,153.1", new cGeofences(cGeneralFunctions.Subscription.ClientId, "").Cast<cGeofence>().Single(g => g.Description == "Access Comma Zone").Points);
        }

        /// <summary>Manage ▸ Geofences ▸ Aircraft: a click on a linked aircraft's Type arrow opens the list, and the type chosen there is saved.</summary>
        [Fact]
        public void GeofenceTypeArrowOpensItsList()
        {
            LinkedGeofence("Access Typed Zone");
            Func<cGeofence> stored = () => new cGeofences(cGeneralFunctions.Subscription.ClientId, "").Cast<cGeofence>().Single(g => g.Description == "Access Typed Zone");
            frmGeofenceAircrafts form = new frmGeofenceAircrafts { LinkedAircraft = stored().Aircrafts };
            form.Show();
            // A predicate accepting any row focuses the first linked row, the one aircraft
            // LinkedGeofence added.
            Focus(Field<GridView>(form, "gvLinked"), a => true);
            Field<GridView>(form, "gvLinked").FocusedColumn = Field<GridColumn>(form, "gcType");
            DataGridView rows = Field<GridControl>(form, "grdLinked").Controls.OfType<DataGridView>().Single();
            Rectangle cell = rows.GetCellDisplayRectangle(rows.CurrentCell.ColumnIndex, rows.CurrentCell.RowIndex, false);
            rows.Focus(); // as the click does
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rows, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.Right - 5, cell.Top + cell.Height / 2, 0) });
            // The as-cast with ?. below lets a missing or closed list fail the assertion instead
            // of throwing.
            ComboBox list = rows.EditingControl as ComboBox;
            Assert.True(list?.DroppedDown);
            list.SelectedItem = "Do Not Enter";
            SessionTests.AnswerMessageBox(() => Click(form, "btnSave_ItemClick", null), "OK");
            form.Close();
            // The chosen type comes back as the stored link's Restriction.
            Assert.Equal("Do Not Enter", ((cGeofenceAircraft)stored().Aircrafts[0]).Restriction);
        }

        /// <summary>Manage ▸ Geofences: a geofence whose area was never defined is not saved, with the form's reason.</summary>
        [Fact]
        public void UndefinedGeofenceIsRefused()
        {
            frmGeofence form = new frmGeofence();
            form.Show();
            cGeofence geofence = (cGeofence)((IBindingList)Field<cGeofences>(form, "_geofences")).AddNew();
            geofence.Description = "Access Undrawn Zone";
            string messages = SessionTests.AnswerMessageBox(() => Click(form, "btnSave_ItemClick", null), "OK");
            form.Close();
            Assert.Contains("The geofence \"Access Undrawn Zone\" has not been defined", messages);
            // The refused geofence must not be stored at all.
            Assert.DoesNotContain("Access Undrawn Zone", new cGeofences(cGeneralFunctions.Subscription.ClientId, "").Cast<cGeofence>().Select(g => g.Description));
        }

        // The location form as Add New Location opens it, filled in as a user would.
        private static frmLocation NewLocation(string pDescription, string pLatitude, string pLongitude)
        {
            // KnownLocation is set before Show, so the form edits a new, empty location.
            frmLocation form = new frmLocation { KnownLocation = new cKnownLocation() };
            form.Show();
            Field<Control>(form, "txtDescription").Text = pDescription;
            Field<Control>(form, "txtLatitude").Text = pLatitude;
            Field<Control>(form, "txtLongitude").Text = pLongitude;
            // The first type and timezone and the AUSTRALIA country are chosen, so only the
            // description and coordinates differ between callers.
            Field<ComboBoxEdit>(form, "cmbType").SelectedIndex = 0;
            Field<ComboBoxEdit>(form, "cmbTimezone").SelectedIndex = 0;
            Field<ComboBoxEdit>(form, "cmbCountry").SelectedItem = "AUSTRALIA";
            return form;
        }

        /// <summary>Manage ▸ Locations ▸ Add New Location: the new location is in the known locations.</summary>
        [Fact]
        public void NewLocationIsStoredAndListed()
        {
            frmLocation form = NewLocation("Access Station Strip", "26.5", "151.25");
            // A complete location saves without a message box, and the form's DialogResult becomes
            // OK.
            SessionTests.Click(form, "btnSave_ItemClick");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Contains("Access Station Strip", new cKnownLocations(false, "").Cast<cKnownLocation>().Select(l => l.Description));
        }

        /// <summary>Manage ▸ Locations: a saved location fetched again by its id (as the schedule screens' lookups do), edited and saved, keeps its runway and customs details.</summary>
        [Fact]
        public void LocationFetchedByIdKeepsItsDetails()
        {
            frmLocation form = NewLocation("Access Runway Strip", "26.75", "151.5");
            Field<SpinEdit>(form, "spnRunwayLength").Value = 1500;
            Field<Control>(form, "txtCustomsHours").Text = "0800-1700";
            SessionTests.Click(form, "btnSave_ItemClick");
            int id = new cKnownLocations(false, "").Cast<cKnownLocation>().Single(l => l.Description == "Access Runway Strip").Id;
            // cKnownLocations("") is indexed by the id as a string, the lookup the schedule
            // screens use.
            cKnownLocation fetched = new cKnownLocations("")[id.ToString()];
            fetched.Comments = "Access: resurfaced";
            fetched.Persist(true);
            cKnownLocation stored = new cKnownLocations(false, "").Cast<cKnownLocation>().Single(l => l.Id == id);
            // The runway length is compared as 1500f because it comes back as a float and the
            // arrays are compared element by element with Equals, where an int 1500 would not
            // match.
            Assert.Equal(new object[] { "Access: resurfaced", 1500f, "0800-1700" }, new object[] { stored.Comments, stored.MaxRWLength, stored.CustomsHours });
        }

        /// <summary>Manage ▸ Locations ▸ Extra Info: a fuel provider whose delete the service refuses (another user removed it first) makes the location's save report failure.</summary>
        [Fact]
        public void RefusedFuelProviderDeleteIsReported()
        {
            frmLocation form = NewLocation("Access Fuel Strip", "26.25", "151.75");
            ((cFuelProvider)((IBindingList)form.KnownLocation.FuelProviders).AddNew()).Name = "Access Avgas";
            SessionTests.Click(form, "btnSave_ItemClick");
            Func<cKnownLocation> load = () => new cKnownLocations(false, "").Cast<cKnownLocation>().Single(l => l.Description == "Access Fuel Strip");
            // Two separate loads stand for two users holding the same stored location.
            cKnownLocation theirs = load(), mine = load();
            ((cFuelProvider)mine.FuelProviders[0]).State = eState.Delete;
            ((cFuelProvider)theirs.FuelProviders[0]).State = eState.Delete;
            Assert.True(theirs.Persist(true));
            // The first delete succeeds; the second finds the provider already gone, and its
            // Persist must return false.
            Assert.False(mine.Persist(true));
        }

        /// <summary>Manage ▸ Locations: choosing Waypoint in the focused type box hides Extra Info and leaves the form on its details.</summary>
        [Fact]
        public void WaypointTypeHidesExtraInfo()
        {
            frmLocation form = NewLocation("Access Waypoint", "26.5", "151.25");
            ComboBoxEdit type = Field<ComboBoxEdit>(form, "cmbType");
            // The type box is focused first, as a user choosing in it would leave it.
            type.Focus();
            // Index 2 is the Waypoint type.
            type.SelectedIndex = 2;
            DevExpress.XtraTab.XtraTabControl tabs = (DevExpress.XtraTab.XtraTabControl)Field<DevExpress.XtraTab.XtraTabPage>(form, "tpgDetails").Parent;
            // Of the two pages, only tpgDetails may remain among the tab control's children.
            Assert.Equal(new[] { "tpgDetails" }, tabs.Controls.Cast<Control>().Select(c => c.Name).Where(n => n == "tpgDetails" || n == "tpgExtra"));
            Assert.Same(Field<DevExpress.XtraTab.XtraTabPage>(form, "tpgDetails"), tabs.SelectedTabPage);
            form.Close();
        }

        /// <summary>Manage ▸ Locations: a location without a description or at 0,0 is refused with the form's reason.</summary>
        [Theory]
        [InlineData("", "26.5", "151.25", "You must enter a description for this location.")]
        [InlineData("Access Null Island", "0", "0", "You may not define a location at latitude zero and longitude zero.")]
        [InlineData("Access Nowhere", "north", "151.25", "You must enter a valid latitude for this location.")]
        public void IncompleteLocationIsRefused(string pDescription, string pLatitude, string pLongitude, string pMessage)
        {
            frmLocation form = NewLocation(pDescription, pLatitude, pLongitude);
            // The refusal's message box is answered OK and its text must hold the reason for the
            // case.
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_ItemClick"), "OK");
            form.Close();
            Assert.Contains(pMessage, messages);
        }

        /// <summary>Manage ▸ Sounds: the chosen alert sound is the one the program plays afterwards.</summary>
        [Fact]
        public void ChosenAlertSoundIsKept()
        {
            frmSounds form = new frmSounds();
            // The form is never shown; the save handler alone must put the path into
            // Config.AlertSound.
            Field<Control>(form, "txtAlertSound").Text = "/tmp/access-alert.wav";
            SessionTests.Click(form, "btnSave_Click");
            Assert.Equal("/tmp/access-alert.wav", Config.AlertSound);
        }

        /// <summary>Manage ▸ Process Logfile: the logfile's fixes are imported as reported positions of the aircraft.</summary>
        [Fact]
        public void LogfilePositionsAreImported()
        {
            cAircraft aircraft = cGeneralFunctions.Subscription.Fleet.Cast<cAircraft>().Single(a => a.Registration == "VH-DVC");
            frmLogfile form = new frmLogfile();
            Field<ComboBoxEdit>(form, "cmbAircraft").SelectedItem = aircraft.MapRegistration;
            // ParseLine is private and static, so it is called through reflection on each line; a
            // line that gives no cManualPosition, such as the header, adds nothing.
            MethodInfo parse = typeof(frmLogfile).GetMethod("ParseLine", BindingFlags.NonPublic | BindingFlags.Static);
            cManualPositions positions = Field<cManualPositions>(form, "_positions");
            foreach (string line in new[] { "Date,Latitude,Longitude", "2026-01-05 03:00:00,-20.75,139.5,120" })
                if (parse.Invoke(null, new object[] { aircraft, line }) is cManualPosition position)
                    positions.Add(position);
            // Only the second line gives a position, so the import must report exactly 1.
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnImport_Click"), "OK");
            Assert.Contains("1 positions imported.", messages);
            // Positions are read back for a one-day window that holds the imported fix, and Single
            // requires exactly one.
            cManualPosition stored = new cManualPositions("", aircraft, new DateTime(2026, 1, 5), new DateTime(2026, 1, 6)).Cast<cManualPosition>().Single();
            // The latitude is compared to 3 decimal places.
            Assert.Equal(-20.75, stored.Latitude, 3);
        }

        /// <summary>Manage ▸ External Observers: an observer added by logon is listed with the aircraft, and revoking removes it.</summary>
        [Fact]
        public void AddedObserverIsListedUntilRevoked()
        {
            frmAddObserver add = new frmAddObserver();
            Field<ComboBoxEdit>(add, "cmbAircraft").SelectedItem = "VH-DVB";
            Field<Control>(add, "txtLogon").Text = "pilot";
            SessionTests.Click(add, "btnAdd_Click");
            frmObservers form = new frmObservers();
            form.Show();
            GridView view = Field<GridView>(form, "gvObservers");
            // The observer is listed by the name Pilot, not by the logon typed.
            Focus(view, o => ((cExternalObserver)o).Observer == "Pilot" && ((cExternalObserver)o).Registration == "VH-DVB");
            SessionTests.AnswerMessageBox(() => Click(form, "repBtnRevoke_ButtonClick", null), "Yes");
            int left = view.RowCount;
            form.Close();
            Assert.Equal(DialogResult.OK, add.DialogResult);
            // After the revoke, no row must be left in the view.
            Assert.Equal(0, left);
        }

        /// <summary>Manage ▸ External Observers: a logon nobody has is refused with the form's reason.</summary>
        [Fact]
        public void UnknownObserverLogonIsRefused()
        {
            frmAddObserver add = new frmAddObserver();
            Field<Control>(add, "txtLogon").Text = "acc-nobody";
            // The refusal's message box is answered OK and its text collected.
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(add, "btnAdd_Click"), "OK");
            add.Close();
            Assert.Contains("No user was found with this logon.", messages);
        }

        /// <summary>Manage ▸ Hidden Aircraft: requesting access to a hidden aircraft is confirmed.</summary>
        [Fact]
        public void AccessToAHiddenAircraftIsRequested()
        {
            frmHidden form = new frmHidden();
            form.Show();
            // A hidden aircraft is added straight to the form's list; RefreshData then shows it,
            // and row 0 is focused for the action button.
            Field<cHiddenAircrafts>(form, "_aircraft").Add(new cHiddenAircraft(99, "VH-ZZZ", "ZZZ99", "Pilatus PC-12"));
            GridView view = Field<GridView>(form, "gvAircraft");
            view.RefreshData();
            view.FocusedRowHandle = 0;
            string messages = SessionTests.AnswerMessageBox(() => Click(form, "repBtnAction_ButtonClick", null), "OK");
            form.Close();
            Assert.Contains("Access has been requested for this aircraft.", messages);
        }

        /// <summary>Options ▸ Licenses: each aircraft of the fleet is listed with its licence days remaining.</summary>
        [Fact]
        public void LicenceStatusListsTheFleetsRemainingDays()
        {
            frmAircraftLicense form = new frmAircraftLicense { Aircrafts = cGeneralFunctions.Subscription.Fleet };
            form.Show();
            GridView view = Field<GridView>(form, "gvLicenses");
            // Each row becomes the registration, a space and the displayed days remaining, e.g.
            // "VH-DVA 365"; the StartsWith check accepts any count whose digits begin with 36.
            string[] rows = Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellDisplayText(i, "DisplayRegistration") + " " + view.GetRowCellDisplayText(i, "LicensedDaysRemaining")).ToArray();
            form.Close();
            Assert.Contains(rows, r => r.StartsWith("VH-DVA 36"));
        }
    }
}
