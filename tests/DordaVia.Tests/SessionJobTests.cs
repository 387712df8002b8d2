using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace DordaVia.Tests
{
    /// <summary>The session jobs (app menu) and the Help ribbon's tools.</summary>
    [Collection("stand-ins")]
    public class SessionJobTests
    {
        private readonly StandIns _standIns;

        public SessionJobTests(StandIns pStandIns)
        {
            _standIns = pStandIns;
            SessionTests.LogIn("admin", "admin");
            cGeneralFunctions.Preferences = new cPreference(Config.Username, "");
        }

        // A user of client 2 of these tests' own (pilot's rights), stored through the program's class and logged in;
        // with pSaved its preferences are saved as the first login's preferences dialog does.
        private static string LogInAsNewUser(bool pSaved)
        {
            string logon = "sj" + Guid.NewGuid().ToString("N").Substring(0, 8);
            cSubscription user = new cSubscription(0, 2, "Operations", false, "Session " + logon, DateTime.Today, new DateTime(), logon, cGeneralFunctions.EncryptData("secret1"), "secret1",
                "", "", "", false, 3133439, 5246016, 100663296, 2, 0, 0, 0, "", 5, 100, false, 0, eState.New);
            user.Persist(cGeneralFunctions.Subscription.Key, "");
            Assert.Equal(DialogResult.OK, SessionTests.LogIn(logon, "secret1").DialogResult);
            cGeneralFunctions.Preferences = new cPreference(Config.Username, "");
            if (pSaved)
            {
                cGeneralFunctions.Preferences.SubscriptionId = cGeneralFunctions.Subscription.Id;
                cGeneralFunctions.Preferences.Persist();
            }
            return logon;
        }

        private static string ChangePassword(string pCurrent, string pNew, string pConfirm)
        {
            frmPassword form = new frmPassword();
            ((Control)SessionTests.Field(form, "txtCurrent")).Text = pCurrent;
            ((Control)SessionTests.Field(form, "txtNew")).Text = pNew;
            ((Control)SessionTests.Field(form, "txtConfirm")).Text = pConfirm;
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_Click"), "OK");
            form.Close();
            return messages;
        }

        /// <summary>App menu ▸ Change User: the login form takes another user, whose session and preferences follow.</summary>
        [Fact]
        public void ChangeUserLogsTheOtherUserOnWithTheirPreferences()
        {
            frmLogin form = new frmLogin(cGeneralFunctions.Subscription.Logon, Config.JeppesenCycle);
            ((Control)SessionTests.Field(form, "txtUser")).Text = "pilot";
            ((Control)SessionTests.Field(form, "txtPassword")).Text = "admin";
            SessionTests.Click(form, "btnLogin_Click");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.True(cGeneralFunctions.setLoggedOn(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false));
            Assert.Equal("Pilot", cGeneralFunctions.Subscription.Name);
            Assert.Equal("pilot", new cPreference(Config.Username, "").Logon);
        }

        /// <summary>App menu ▸ Change Password: the new password is stored and the next login takes it.</summary>
        [Fact]
        public void ChangedPasswordIsTheOneTheNextLoginTakes()
        {
            string logon = LogInAsNewUser(true);
            Assert.Contains("The password has been successfully changed.", ChangePassword("secret1", "Better#Pass9", "Better#Pass9"));
            Assert.Equal(DialogResult.OK, SessionTests.LogIn(logon, "Better#Pass9").DialogResult);
            string refused = SessionTests.AnswerMessageBox(() => SessionTests.LogIn(logon, "secret1"), "Retry");
            Assert.Contains("You have not entered the correct password.", refused);
        }

        /// <summary>App menu ▸ Change User to another user, then Change Password: the change is confirmed.</summary>
        [Fact]
        public void PasswordIsChangedAfterChangeUser()
        {
            string logon = LogInAsNewUser(true);
            SessionTests.LogIn("admin", "admin");
            ChangeUser(logon, "secret1");
            Assert.Equal(logon, cGeneralFunctions.Subscription.Logon);
            Assert.Contains("The password has been successfully changed.", ChangePassword("secret1", "Better#Pass9", "Better#Pass9"));
        }

        /// <summary>App menu ▸ Change User to a user of another client than the one before: the new user's client is found.</summary>
        [Fact]
        public void ChangeUserFindsTheClientOfTheNewUser()
        {
            LogInAsNewUser(false);
            cGeneralFunctions.AllClients = null;
            Assert.Null(cGeneralFunctions.AllClients["1"]);
            ChangeUser("staff", "admin");
            Assert.Equal("DordaVia", cGeneralFunctions.Subscription.ClientObj.Name);
        }

        /// <summary>App menu ▸ Change User, then Preferences closed untouched: it closes without asking about unsaved changes.</summary>
        [Fact]
        public void PreferencesCloseUntouchedAfterChangeUser()
        {
            ChangeUser("pilot", "admin");
            frmPreferences form = new frmPreferences();
            form.Show();
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnClose_ItemClick"), "Yes");
            form.Close();
            Assert.Equal("", messages);
        }

        /// <summary>A new user's first login: the fleet refresh's subscription check, which the clock can start while the welcome is shown, keeps the session his.</summary>
        [Fact]
        public void NewUsersSessionStaysHisBeforeHisFirstSave()
        {
            string logon = LogInAsNewUser(false);
            rfrmMain main = new rfrmMain();
            ((Form)SessionTests.Field(main, "splash")).Close();
            // The pass that checks the subscription (every 60th).
            typeof(rfrmMain).GetField("_count", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(main, 59);
            SessionTests.Click(main, "bgwUpdateFleet_DoWork", new System.ComponentModel.DoWorkEventArgs(null));
            main.Dispose();
            Assert.Equal(logon, cGeneralFunctions.Subscription.Logon);
        }

        /// <summary>Two new users (Manage ▸ Users) log in with tokens of their own, so one's session is not the other's.</summary>
        [Fact]
        public void NewUsersHaveTheirOwnSessionTokens()
        {
            LogInAsNewUser(false);
            Guid first = cGeneralFunctions.Subscription.Key.Token;
            LogInAsNewUser(false);
            Assert.NotEqual(first, cGeneralFunctions.Subscription.Key.Token);
        }

        // App menu ▸ Change User on a main form, its login form answered with pLogon and pPassword.
        private static void ChangeUser(string pLogon, string pPassword)
        {
            rfrmMain main = new rfrmMain();
            ((Form)SessionTests.Field(main, "splash")).Close();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                frmLogin login = Application.OpenForms.OfType<frmLogin>().FirstOrDefault(f => f.Visible);
                if (login == null)
                    return;
                timer.Stop();
                ((Control)SessionTests.Field(login, "txtUser")).Text = pLogon;
                ((Control)SessionTests.Field(login, "txtPassword")).Text = pPassword;
                SessionTests.Click(login, "btnLogin_Click");
            };
            timer.Start();
            SessionTests.Click(main, "btnChangeUser_ItemClick");
            timer.Dispose();
            main.Dispose();
        }

        /// <summary>App menu ▸ Change Password: entries the form refuses, with its message, leaving the password as it was.</summary>
        [Theory]
        [InlineData("wrong", "Better#Pass9", "Better#Pass9", "The current password is not correct.")]
        [InlineData("secret1", "Better#Pass9", "Other#Pass9", "The new password and its confirmation do not match.")]
        [InlineData("secret1", "", "", "Please enter the new password.")]
        [InlineData("secret1", "secret1", "secret1", "The new password must differ from the current password.")]
        public void PasswordChangeIsRefusedWithTheFormsMessage(string pCurrent, string pNew, string pConfirm, string pMessage)
        {
            string logon = LogInAsNewUser(true);
            Assert.Contains(pMessage, ChangePassword(pCurrent, pNew, pConfirm));
            Assert.Equal("secret1", new cSubscription(logon).Password, ignoreCase: true);
        }

        /// <summary>App menu ▸ Preferences: a changed unit is saved and read back with the user's preferences; the Google Earth options stay as they were.</summary>
        [Fact]
        public void SavedPreferencesAreReadBack()
        {
            string logon = LogInAsNewUser(false);
            Config.GEShowRegistrations = true;
            frmPreferences form = new frmPreferences();
            form.Show();
            ((DevExpress.XtraVerticalGrid.Rows.EditorRow)SessionTests.Field(form, "rwSpeedFormat")).Properties.Value = "km/h";
            ((DevExpress.XtraVerticalGrid.Rows.EditorRow)SessionTests.Field(form, "rwDistanceFormat")).Properties.Value = "miles";
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_ItemClick"), "Yes", "OK");
            form.Close();
            Assert.DoesNotContain("Unknown Error", messages);
            cPreference saved = new cPreference(logon, "");
            Assert.Equal("K", saved.SpeedUnit);
            Assert.Equal("M", saved.DistanceUnit);
            Assert.True(Config.GEShowRegistrations);
        }

        /// <summary>App menu ▸ Demo mode: every aircraft of the fleet is given a made-up registration.</summary>
        [Fact]
        public void DemoModeGivesEachAircraftAMadeUpRegistration()
        {
            cAircraft[] fleet = cGeneralFunctions.Subscription.Fleet.Cast<cAircraft>().ToArray();
            cGeneralFunctions.Subscription.Fleet.GenerateDemo();
            cGeneralFunctions.Subscription.Fleet = null;
            Assert.All(fleet, a => Assert.Matches("^[A-Z0-9]{2}-[A-Z0-9]{3}$", a.DemoRegistration));
        }

        /// <summary>Close / log off: the session opened at login is closed on the service.</summary>
        [Fact]
        public void LogOffClosesTheSession()
        {
            cSubscription s = cGeneralFunctions.Subscription;
            Assert.True(cGeneralFunctions.setLoggedOn(s.Id, s.Key.Token, s.Phrase, false));
            Assert.True(ApexServices.WS.maintLoggedOff(s.Key.Token));
        }

        /// <summary>Help ▸ Check for Updates: the version the service releases for the user is this installation's.</summary>
        [Fact]
        public void UpdateCheckFindsThisVersionCurrent()
        {
            cSubscription s = new cSubscription(cGeneralFunctions.Preferences.Logon);
            Assert.Equal(eUpgradeOption.Current, cGeneralFunctions.CheckVersion(s.Version));
        }

        /// <summary>Help ▸ Check for Updates: how a released version compares with this one (2.8.0).</summary>
        [Theory]
        [InlineData("2.8.1", eUpgradeOption.Available)]
        [InlineData("3.0.0", eUpgradeOption.Forced)]
        [InlineData("2.9.0", eUpgradeOption.Forced)]
        [InlineData("2.7.9", eUpgradeOption.Beta)]
        [InlineData("", eUpgradeOption.Current)]
        public void ReleasedVersionGivesTheUpgradeOption(string pReleased, eUpgradeOption pOption)
        {
            Assert.Equal(pOption, cGeneralFunctions.CheckVersion(pReleased));
        }

        /// <summary>Help ▸ Installation Check: in cloud mode the web-service check passes.</summary>
        [Fact]
        public void InstallationCheckPassesTheWebService()
        {
            frmWizard form = new frmWizard();
            form.Show();
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnNext_Click"), "OK");
            form.Close();
            Assert.Equal("", messages);
            Assert.True(((CheckEdit)SessionTests.Field(form, "chkWS")).Checked);
            Assert.Equal("All tests successfully passed.", ((Control)SessionTests.Field(form, "lblWSFeedback")).Text);
        }

        /// <summary>Help ▸ Installation Check: a problem report is mailed to support.</summary>
        [Fact]
        public void InstallationCheckMailsTheProblemReport()
        {
            frmWizard form = new frmWizard();
            string problem = "Session check " + Guid.NewGuid().ToString("N");
            ((Control)SessionTests.Field(form, "txtEmail")).Text = "user@dordavia.example";
            ((Control)SessionTests.Field(form, "txtProblem")).Text = problem;
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnEmail_Click"), "OK");
            form.Close();
            Assert.DoesNotContain("Unknown Error", messages);
            Assert.Contains(Directory.GetFiles(_standIns.MailFolder), f => File.ReadAllText(f).Contains(problem));
        }

        /// <summary>Help ▸ Installation Check: a report without an address or a description is refused.</summary>
        [Theory]
        [InlineData("not an address", "It stopped", "The email address entered is invalid.")]
        [InlineData("user@dordavia.example", " ", "Please describe the problem in as much detail as possible.")]
        public void ProblemReportIsRefusedWithTheWizardsMessage(string pEmail, string pProblem, string pMessage)
        {
            frmWizard form = new frmWizard();
            ((Control)SessionTests.Field(form, "txtEmail")).Text = pEmail;
            ((Control)SessionTests.Field(form, "txtProblem")).Text = pProblem;
            string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnEmail_Click"), "OK");
            form.Close();
            Assert.Contains(pMessage, messages);
        }

        /// <summary>Help ▸ Configure: Test saves the settings and reports the web service's answer, through the proxy port just entered.</summary>
        [Fact]
        public void ConfigurationTestReportsTheWebService()
        {
            string port = Config.ProxyPort;
            frmConfiguration form = new frmConfiguration();
            ((Control)SessionTests.Field(form, "txtProxyPort")).Text = "1";
            SessionTests.Click(form, "btnTest_Click");
            string wrong = ((Control)SessionTests.Field(form, "txtResult")).Text;
            ((Control)SessionTests.Field(form, "txtProxyPort")).Text = port;
            SessionTests.Click(form, "btnTest_Click");
            string result = ((Control)SessionTests.Field(form, "txtResult")).Text;
            form.Close();
            Assert.DoesNotContain("Success", wrong);
            Assert.Contains("Web service", result);
            Assert.EndsWith(": Success", result);
        }

        /// <summary>Help ▸ Configure: entries the dialog refuses with its message, leaving the settings as they were.</summary>
        [Theory]
        [InlineData(true, "txtProxyPort", "80a", "The proxy port must be a number.")]
        [InlineData(false, "txtServiceAccount", "", "Please enter the service account.")]
        public void ConfigurationIsRefusedWithTheDialogsMessage(bool pDirect, string pField, string pValue, string pMessage)
        {
            string port = Config.ProxyPort, account = Config.ServiceAccount;
            try
            {
                frmConfiguration form = new frmConfiguration();
                ((CheckEdit)SessionTests.Field(form, "chkDirect")).Checked = pDirect;
                ((Control)SessionTests.Field(form, pField)).Text = pValue;
                string messages = SessionTests.AnswerMessageBox(() => SessionTests.Click(form, "btnSave_Click"), "OK");
                form.Close();
                Assert.Contains(pMessage, messages);
                Assert.Equal(port, Config.ProxyPort);
                Assert.True(Config.DirectDataMode);
            }
            finally
            {
                Config.ProxyPort = port;
                Config.ServiceAccount = account;
                Config.DirectDataMode = true;
                ApexServices.Reset();
            }
        }

        /// <summary>Help ▸ SQL Server Wizard: the create panel fills in the saved database login, its password masked as on the other panels.</summary>
        [Fact]
        public void SqlWizardMasksTheDatabaseLoginPassword()
        {
            bool trusted = Config.SqlTrusted;
            string password = Config.SqlPassword;
            try
            {
                Config.SqlTrusted = false;
                Config.SqlPassword = "secret1";
                frmSQLWizard form = new frmSQLWizard();
                TextBox box = (TextBox)SessionTests.Field(form, "txtCreateDBPassword");
                string text = box.Text;
                char mask = box.PasswordChar;
                form.Dispose();
                Assert.Equal("secret1", text);
                Assert.Equal('·', mask);
            }
            finally
            {
                Config.SqlTrusted = trusted;
                Config.SqlPassword = password;
            }
        }

        /// <summary>Help ▸ Web Service Wizard: the service account is checked, and with a working one the wizard ends on its summary.</summary>
        [Theory]
        [InlineData("admin", "Successfully connected with the service account details...", "INDIGOTRACK CLOUD")]
        [InlineData("wrong", "The password provided is invalid.", "")]
        public void WebServiceWizardChecksTheServiceAccount(string pPassword, string pFeedback, string pSummary)
        {
            string account = Config.ServiceAccount, password = Config.ServicePassword;
            try
            {
                Config.ServiceAccount = "admin";
                Config.ServicePassword = pPassword;
                frmWebserviceWizard form = new frmWebserviceWizard();
                ((CheckEdit)SessionTests.Field(form, "chkDirect")).Checked = true;
                SessionTests.Click(form, "btnRunWizard_Click");
                string feedback = ((Control)SessionTests.Field(form, "lblWSServiceFeedback")).Text, summary = ((Control)SessionTests.Field(form, "txtSummary")).Text;
                SessionTests.Click(form, "btnExit_Click");
                Assert.Equal(pFeedback, feedback);
                Assert.Contains(pSummary, summary);
            }
            finally
            {
                Config.ServiceAccount = account;
                Config.ServicePassword = password;
            }
        }

        /// <summary>Help ▸ Web Service Wizard: the primary and secondary data servers answer their checks, so the wizard can be run.</summary>
        [Fact]
        public void WebServiceWizardReachesBothDataServers()
        {
            frmWebserviceWizard form = new frmWebserviceWizard();
            SessionTests.Click(form, "lnkServer1_OpenLink");
            SessionTests.Click(form, "lnkServer2_OpenLink");
            string primary = ((Control)SessionTests.Field(form, "lblFeedbackAus")).Text, secondary = ((Control)SessionTests.Field(form, "lblFeedbackUS")).Text;
            bool run = ((Control)SessionTests.Field(form, "btnRunWizard")).Enabled;
            SessionTests.Click(form, "btnExit_Click");
            Assert.Equal("Successfully connected to primary server...", primary);
            Assert.Equal("Successfully connected to secondary server...", secondary);
            Assert.True(run);
        }

        /// <summary>Help ▸ Map Wizard: a downloaded operational area brings its tiles at each scale the wizard counts.</summary>
        [Fact]
        public void DownloadedAreaHasTilesAtEachScale()
        {
            string maps = StandIns.Temp("maps");
            new cMapMaint().ImportZipfile(new Uri(ApexServices.FullWebsite + "/kml/maps/S30E150.zip"), "S30E150", Path.Combine(StandIns.Temp("zip"), "S30E150.zip"), maps);
            string[] tiles = Directory.GetFiles(maps).Select(Path.GetFileName).ToArray();
            Assert.Contains("S30E150D5.jpg", tiles);
            Assert.All(new[] { "D180", "D90", "D60", "D30", "D20", "D10", "D5", "D2.5", "D1.jpg" }, scale => Assert.Contains(tiles, t => t.Contains(scale)));
        }

        /// <summary>Help ▸ Map Wizard ▸ Rebuild from DVD/USB: the tiles of the chosen folder's Maps folder are copied to the program's maps.</summary>
        [Fact]
        public void RebuildCopiesTheTilesOfTheChosenFolder()
        {
            string dvd = StandIns.Temp("dvd");
            Directory.CreateDirectory(Path.Combine(dvd, "Maps"));
            File.WriteAllBytes(Path.Combine(dvd, "Maps", "N10E010D1.jpg"), new byte[] { 1 });
            frmMapWizard form = new frmMapWizard();
            ((Control)SessionTests.Field(form, "txtMapPath")).Text = dvd;
            form.ImportMaps();
            form.Close();
            Assert.True(File.Exists(Path.Combine(cGeneralFunctions.DynamicStoragePath, "maps", "N10E010D1.jpg")));
        }

        /// <summary>Help ▸ Log File: the viewer shows the lines the program logged.</summary>
        [Fact]
        public void LogViewerShowsTheLoggedLine()
        {
            string line = "Session log check " + Guid.NewGuid().ToString("N");
            cGeneralFunctions.WriteInformation(line);
            frmDebugLogfile form = new frmDebugLogfile();
            string text = ((Control)SessionTests.Field(form, "txtLog")).Text;
            form.Close();
            Assert.Contains(line, text);
        }

        /// <summary>Help ▸ What's New: a recorded change is listed.</summary>
        [Fact]
        public void WhatsNewListsARecordedChange()
        {
            string change = "Session change " + Guid.NewGuid().ToString("N");
            cGeneralFunctions.ChangeLog("Tests", change);
            frmWhatsNew form = new frmWhatsNew();
            string text = ((Control)SessionTests.Field(form, "txtChanges")).Text;
            form.Close();
            Assert.Contains(change, text);
        }

        /// <summary>Help ▸ Check Load Balancing: a server is chosen and still answers.</summary>
        [Fact]
        public void LoadBalancingLeavesAnAnsweringServer()
        {
            ((ApexServices)ApexServices.WS).BalanceLoad(true);
            Assert.NotEqual("", ApexServices.Location);
            Assert.Equal("Success", ApexServices.WS.testService());
        }

        /// <summary>Status bar ▸ server (super users): a double-click switches to the other web server, which answers too.</summary>
        [Fact]
        public void SwitchedWebServerAnswers()
        {
            string before = ApexServices.Location;
            ApexServices.WS.ChangeService();
            try
            {
                Assert.NotEqual(before, ApexServices.Location);
                Assert.Equal("Success", ApexServices.WS.testService());
            }
            finally
            {
                while (ApexServices.Location != before)
                    ApexServices.WS.ChangeService();
            }
        }

        /// <summary>Help ▸ Check Bandwidth: the test reports the service's answer and a transfer rate.</summary>
        [Fact]
        public void BandwidthTestReportsARate()
        {
            frmBandwidth form = new frmBandwidth();
            SessionTests.Click(form, "btnTest_Click");
            string results = ((Control)SessionTests.Field(form, "txtResults")).Text, rate = ((Control)SessionTests.Field(form, "lblRate")).Text;
            form.Close();
            Assert.Contains("Web service response: Success", results);
            Assert.EndsWith("kbit/s", rate);
        }

        /// <summary>Help ▸ About: the version, the data mode and the logged-in user are shown.</summary>
        [Fact]
        public void AboutShowsVersionModeAndUser()
        {
            frmAbout form = new frmAbout();
            string version = ((Control)SessionTests.Field(form, "lblVersion")).Text, mode = ((Control)SessionTests.Field(form, "lblMode")).Text, user = ((Control)SessionTests.Field(form, "lblUser")).Text;
            form.Close();
            Assert.StartsWith("Version 2.8.0", version);
            Assert.Equal("DordaVia Cloud", mode);
            Assert.Equal("admin", user);
        }
    }
}
