/*
 * Runs the main form's life cycle. Main builds the form inside an ApplicationContext and starts a
 * new pass whenever it catches an exception. The constructor shows a splash screen and sets debug
 * mode and skin while the form is built. On disposal, if the session-end handler has set
 * endProcess, processes named "DordaVia Data Service" are asked to close and are killed if they
 * refuse; a logged-in online user is then logged off the web service. Changing user runs the login
 * again, resets per-user clients and preferences, and refreshes the form, while the situation map
 * is loaded by pointing the embedded browser at an encrypted-parameter URL.
 */
namespace DordaVia
{
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraBars.Ribbon.ViewInfo;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraTab;
    using Microsoft.Win32;
    using Microsoft.VisualBasic;
    using System;
    using System.Configuration.Install;
    using System.ServiceProcess;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using System.Diagnostics;

    public partial class rfrmMain : RibbonForm
    {
        /// <summary>
        /// Only raises the flag. Dispose checks it to decide whether the data service processes are
        /// shut down.
        /// </summary>
        private void SystemEvents_SessionEnded(object sender, SessionEndedEventArgs e)
        {
            endProcess = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    try
                    {
                        // A failure here is swallowed so that the service shutdown and log-off
                        // below still run.
                        components.Dispose(); // Clean up any resources being used.
                    }
                    catch { }

                // The form is hidden first because the process loop below can wait seconds per
                // process.
                Hide();

                Cursor = Cursors.WaitCursor;
                if (endProcess)
                {
                    Process[] processes = Process.GetProcessesByName("DordaVia Data Service");
                    foreach (Process process in processes)
                    {
                        int cnt = 0;
                        // CloseMainWindow returns false when the close message cannot be sent. For
                        // example, false then sleep gives cnt 1, and false again then sleep gives
                        // cnt 2, so Kill runs. A process that refuses therefore gets about two
                        // seconds. A true result leaves the loop without waiting for the process
                        // to exit.
                        while (!process.CloseMainWindow())
                        {
                            System.Threading.Thread.Sleep(1000);
                            cnt++;
                            if (cnt == 2)
                            {
                                try
                                {
                                    process.Kill();
                                }
                                catch { }
                                break;
                            }
                        }
                        // Releases this Process object's handle; it does not end the process.
                        process.Close();
                    }
                }

                // Log-off is attempted only for a logged-in, online session, and any error is
                // ignored so disposal completes.
                if(_loggedIn)
                    try
                    {
                        if (Config.Online)
                            ApexServices.WS.maintLoggedOff(cGeneralFunctions.Subscription.Key.Token);
                    }
                    catch { }
            }

            // Runs on both disposing paths, so the cursor is reset even when the block above was
            // skipped.
            Cursor = Cursors.Default;

            base.Dispose(disposing);
 
        }

        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Declared outside the loop so the catch can reach the context of the pass that
            // failed.
            ApplicationContext context = null;
            while (true)
            {
                try
                {
                    // The single-instance check runs again on every retry pass, not only at first
                    // start.
                    if (!Config.AllowMultipleInstances && !SingleApplication.Run())
                    {
                        cGeneralFunctions.WriteDebug(string.Format("Detected that another instance of DordaVia is already running. Terminating application startup."));
                        break;
                    }
                    context = new ApplicationContext(new rfrmMain());
                    Application.Run(context);
                }
                catch (Exception e)
                {
                    cGeneralFunctions.ApplicationError(e);
                    // Mono keeps the failed pass's context as the thread's until the next Run, so
                    // its disposed main form would own the next main form's drop-downs as they are
                    // built, failing them and ending that pass's splash with Application.Exit.
                    if (context != null)
                        context.MainForm = null;
                    // Each caught exception starts another pass with a new rfrmMain. Only a normal
                    // return from Application.Run reaches the break below.
                    continue;
                }
                break;
            }
        }

        private string _fleetSelection = "None";
        private string _focusedAircraft = "";
        private bool _loading = true;
        /// <summary>
        /// The stored row positions start at -1 until a row is recorded.
        /// </summary>
        private int _currentAircraftRow = -1;
        private int _historyAircraftRow = -1;
        private int _upcomingAircraftRow = -1;

        private int _currentScheduleRow = -1;
        private int _historyScheduleRow = -1;
        private int _upcomingScheduleRow = -1;
        /// <summary>
        /// MinValue until a successful update time is stored.
        /// </summary>
        private DateTime _lastUpdateSuccess = DateTime.MinValue;

        public rfrmMain()
        {
            this.AutoScaleMode = AutoScaleMode.Dpi;
            splash = new frmSplash();
            // The splash is shown and DoEvents lets it paint before the slow InitializeComponent
            // call.
            splash.Show();

            Application.DoEvents();

            // Holding Shift at start turns debug mode on. The OR never turns off a debug mode
            // already configured.
            Config.DebugMode = Config.DebugMode | ((ModifierKeys & Keys.Shift) == Keys.Shift);
            cGeneralFunctions.WriteInformation("DordaVia starting" + (Config.DebugMode ? " in DEBUG mode" : "") + "...");

            this.InitializeComponent();
            InitSkinGallery();

            // Set after InitSkinGallery so the configured skin is applied once the gallery exists.
            defaultLookAndFeel1.LookAndFeel.SkinName = Config.Skin;

            tpgDashboard.PageVisible = false;

            this.Cursor = Cursors.Default;
        }

        private void btnClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Exit closes the forms, which leads into Dispose and its service shutdown and
                // log-off.
                Application.Exit();
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnPassword_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                frmPassword Form = new frmPassword();
                // Online is switched off while the dialog is open and the saved value is put back
                // after it.
                bool o = Config.Online;
                Config.Online = false;
                Form.ShowDialog(this);
                Form.Dispose();
                Config.Online = o;
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnChangeUser_ItemClick(object sender, ItemClickEventArgs e)
        {
		    // The transparency form stays over the main form while the login dialog is shown and
		    // is closed on every non-throwing path.
		    frmTransparency trn	= new frmTransparency();
		    trn.Show(this);

		    frmLogin frmLog = new frmLogin(cGeneralFunctions.Subscription.Logon, Config.JeppesenCycle);

		    this.Cursor = Cursors.Default;
		
		    try
		    {
                frmLog.WindowState = FormWindowState.Maximized;
		        frmLog.Opacity = 100;
		        DialogResult result = frmLog.ShowDialog(this);
		        frmLog.Dispose();
		        // Cancel leaves the current user's session and the form unchanged.
		        if(result != DialogResult.Cancel)
		        {
		            trn.Close();
		
		            // Records the logon of the subscription that the login dialog has just set.
		            cGeneralFunctions.setLoggedOn(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
		            // The previous user's client lists are cleared, as a refresh does, so the new user's client is found.
		            cGeneralFunctions.Clients = null;
		            cGeneralFunctions.AllClients = null;
		
		            // "<All Groups>" is added ahead of the subscription's group names added below.
		            repCmbGroup.Items.Add("<All Groups>");
		
		            cGeneralFunctions.DemoMode = (cGeneralFunctions.Subscription.IsDemo);

		            if(cGeneralFunctions.Subscription != null)
		            {
		                bool newInstallation = false;
                        // Preferences are reloaded for the new user name, and a SubscriptionId of
                        // 0 is filled from the subscription.
                        cGeneralFunctions.Preferences = new cPreference(Config.Username, "");
                        if (cGeneralFunctions.Preferences.SubscriptionId == 0)
                            cGeneralFunctions.Preferences.SubscriptionId = cGeneralFunctions.Subscription.Id;
                        InitializeLanguage();
                        // On a remote database, a logon that differs from the stored one (ignoring
                        // case) is marked Inserted. This makes it count as a new installation, so
                        // the welcome message and preferences dialog are shown.
                        if(cGeneralFunctions.Subscription.Logon.ToUpper() != cGeneralFunctions.Preferences.Logon.ToUpper() && cGeneralFunctions.RemoteDB)
		                    cGeneralFunctions.Preferences.State = eState.Inserted;
		                    
		                newInstallation = (cGeneralFunctions.Preferences.State == eState.Inserted);
		
                        Config.JeppesenCycle = cGeneralFunctions.Subscription.JeppesenCycle;
		
		                if(newInstallation)
		                {
		                    cGeneralFunctions.Preferences.StartDate = cGeneralFunctions.Subscription.StartDate;
                            MessageBox.Show(this, cGeneralFunctions.ResourceString("Welcome to the DordaVia Aircraft Fleet Tracking System. As this is the first time you're logging in, please will you take the time to complete the configuration of the system."), cGeneralFunctions.ResourceString("New Installation"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            
		                    this.Cursor = Cursors.WaitCursor;
		                    frmPreferences frmPrefs = new frmPreferences();
		                    // Same Online save and restore as the password dialog.
		                    bool o = Config.Online;
		                    Config.Online = false;
		                    this.Cursor = Cursors.Default;
		                    frmPrefs.ShowDialog(this);
		                    frmPrefs.Dispose();
		                    Config.Online = o;
		                }

                        // Clearing the cached logo when the URL changes lets the new client's logo
                        // be loaded.
                        if (Config.LogoURL != cGeneralFunctions.Subscription.ClientObj.LogoURL)
                        {
                            Config.LogoURL = cGeneralFunctions.Subscription.ClientObj.LogoURL;
                            cGeneralFunctions.CorporateLogo = null;
                        }
                        // A "DEMO" logon in any letter case checks the demo button.
                        if(cGeneralFunctions.Subscription.Logon.ToUpper() == "DEMO")
                            btnChkDemo.Checked = true;
		
		                foreach(cClientGroup group in cGeneralFunctions.Subscription.ClientObj.Groups)
		                {
		                    repCmbGroup.Items.Add(group.Name);
		                }
		            }
		
                    // The client drop-down is rebuilt from the client list of the new user.
                    cmbClient.Properties.Items.Clear();
		            _clientId = cGeneralFunctions.Subscription.ClientId;
		
		            foreach(cClient client in cGeneralFunctions.Clients)
		            {
		                cmbClient.Properties.Items.Add(client.Name);
		            }

                    // Runs the same refresh as the ribbon button, with no sender or arguments.
                    btnRefresh_ItemClick(null, null);
                    // Saved once the refresh has read them, as the start does, so they are left unchanged.
                    cGeneralFunctions.Preferences.Persist();
		        }
		    }
		    catch(Exception ex)
		    {
                // Errors are shown only to "devuser" or in debug mode; otherwise they are silently
                // dropped.
                if(cGeneralFunctions.Preferences.Logon == "devuser" || Config.DebugMode)
                    cGeneralFunctions.ApplicationError(ex);
		    }
		    trn.Close();
        }

       private void RefreshSituationMap()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The parameters are pipe-separated key=value pairs covering the last 15 minutes
                // in UTC. For example, at 12:00:00 UTC startDate is 11:45:00 and endDate is
                // 12:00:00, both formatted with the server's regional settings.
                string reqParams = "username=" + cGeneralFunctions.Subscription.Logon +
                       "|token=" + cGeneralFunctions.Subscription.WebToken +
                       "|editable=0|header=0|showWP=0|showDest=0|showGF=0|showReg=0|showWeather=0|showGrid=1|timezone=" + cGeneralFunctions.Preferences.TimezoneAdjustment +
                       "|startDate=" + DateTime.UtcNow.AddMinutes(-15).ToString("dd MMM yyyy HH:mm:ss", cGeneralFunctions.ServerRegionalSettings) +
                       "|endDate=" + DateTime.UtcNow.ToString("dd MMM yyyy HH:mm:ss", cGeneralFunctions.ServerRegionalSettings);

                // The whole parameter string is encrypted and appended as the query string, so no
                // parameter appears in plain text in the URL.
                string URL = ApexServices.FullWebsite + "/singletrack.aspx?" + cGeneralFunctions.EncryptData(reqParams);

                webSatellite.Navigate(URL);
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The cursor is reset here because the throw skips the reset after Navigate. The
                // error is rethrown with the method name added.
                Cursor = Cursors.Default;
                throw new Exception("Failure in RefreshSituationMaps", ex);
            }
        }

    }
}
