/*
 * Shows the subscription, preference and configuration settings as editable text rows in a
 * DevExpress vertical grid, then writes the edited values back. The constructor sets localized
 * captions. Load turns each stored value into display text such as "Yes", "feet" or "3 months",
 * and SetVisibility then hides rows that depend on other rows' values. Saving posts the open
 * editor and runs Validate; SaveDetails then parses the same texts back into
 * cGeneralFunctions.Subscription, cGeneralFunctions.Preferences and Config, and persists the
 * subscription before the preferences. The strings written on load and the strings compared on
 * save must stay identical, or a setting falls into its default branch, or, for the number rows, a
 * parse can fail. The check buttons also validate and save before they open a wizard.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;

namespace DordaVia
{
    public partial class frmPreferences : Form
    {
        public frmPreferences()
        {

            InitializeComponent();
            // InitializeLanguage writes captions onto the rows, categories and buttons that
            // InitializeComponent creates, so these two calls must stay in this order.
            InitializeLanguage();

            // Scale the form by screen DPI.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;

        }

        #region PROPERTIES

        #endregion

        #region FORM EVENTS

        #region Window Events

        /// <summary>
        /// Copies the shared subscription, preference and Config values into the grid rows as
        /// display text, then runs SetVisibility so the dependent rows match what was loaded. Any
        /// exception goes to ApplicationError; rows filled before the failure keep their values and
        /// the form still opens.
        /// </summary>
        private void frmPreferences_Load(object sender, System.EventArgs e)
        {
            try
            {

                this.Cursor = Cursors.WaitCursor;

                //
                // Local Services
                cGeneralFunctions.PopulateTimezone(ref repCmbTimezone);

                //
                // Subscription

                rwUsername.Properties.Value = cGeneralFunctions.Subscription.Name;
                // The logon is shown here and, on save, copied from this row into both the
                // subscription and the preference record.
                rwLogon.Properties.Value = cGeneralFunctions.Subscription.Logon;
                // The date becomes a two-digit day, an abbreviated month name and a four-digit
                // year in the current culture. Validate and SaveDetails read it back with
                // Convert.ToDateTime.
                rwStartDate.Properties.Value = cGeneralFunctions.Subscription.StartDate.ToString("dd MMM yyyy");
                // The start date can be edited only while the preference record is new. After that
                // it stays read-only.
                rwStartDate.Properties.ReadOnly = !(cGeneralFunctions.Preferences.State == eState.NewRecord);
                // Email, telephone and fax are placed as stored. On save their text goes to both
                // the subscription and the preference record.
                rwEmail.Properties.Value = cGeneralFunctions.Subscription.Email;
                rwTelephone.Properties.Value = cGeneralFunctions.Subscription.Phone;
                rwFax.Properties.Value = cGeneralFunctions.Subscription.Fax;
                // Boolean settings are shown as the literal strings "Yes" and "No". SaveDetails
                // treats any text other than "Yes" as false, and SetVisibilityItem compares
                // against the same two strings.
                rwApplyLicensing.Properties.Value = Config.ApplyLicensing ? "Yes" : "No";
                // The licensing row is shown only when the subscription's IsDordaVia flag is set.
                // SaveDetails writes the setting back under the same condition.
                rwApplyLicensing.Visible = cGeneralFunctions.Subscription.IsDordaVia;

                //
                // General

                rwDebugMode.Properties.Value = Config.DebugMode ? "Yes" : "No";
                rwAllowMultiple.Properties.Value = Config.AllowMultipleInstances ? "Yes" : "No";
                // This label is also a switch. SetVisibilityItem hides the database, data service,
                // start date and auto archive rows when it reads "DordaVia Cloud", and SaveDetails
                // sets DirectDataMode from the same exact text, so both sides must keep this
                // spelling.
                rwDataLocation.Properties.Value = Config.DirectDataMode ? "DordaVia Cloud" : "Local SQL Database";
                // The language value is placed and saved back as plain text, with no mapping
                // between codes and labels.
                rwLanguage.Properties.Value = cGeneralFunctions.Preferences.Language;
                // SaveDetails checks only for "24-hour", so any other text in this row saves as
                // the 12-hour format.
                rwTimeFormat.Properties.Value = cGeneralFunctions.Preferences.HourFormat24 ? "24-hour" : "12-hour";
                // Built as "<count> month(s)" or "<count> week(s)", the same form SaveDetails
                // splits on the first space. For example 3 and "M" give "3 months".
                rwFlightFilter.Properties.Value = cGeneralFunctions.Preferences.DefaultPeriod + " " + (cGeneralFunctions.Preferences.DefaultPeriodType == "M"? "month" : "week") + (cGeneralFunctions.Preferences.DefaultPeriod > 1 ? "s" : "");
                // Auto archive is stored on the preference record, while the next two flags are
                // Config settings; each keeps its own store on save.
                rwAutoArchive.Properties.Value = cGeneralFunctions.Preferences.AutoArchive ? "Yes" : "No";
                rwTimeSchedule.Properties.Value = Config.UseLocalTime ? "Yes" : "No";
                rwDownloadMaps.Properties.Value = Config.SyncMapDB ? "Yes" : "No";

                //
                // Flight Following

                rwImminent.Properties.Value = Config.FFMoveActive < 60 ? Config.FFMoveActive + " minutes" : Math.Round((double)(Config.FFMoveActive / 60f), 1) + " hour" + (Config.FFMoveActive > 60 ? "s" : "");
                // Values under 60 minutes show as "<n> minutes". From 60 up, the value is divided
                // by 60 and rounded to one decimal place. For example 45 gives "45 minutes", 60
                // gives "1 hour" and 90 gives "1.5 hours". This row formats the number with the
                // current culture.
                rwRadioCallInterval.Properties.Value = Config.FFRadioCallInterval < 60 ? Config.FFRadioCallInterval + " minutes" : Math.Round((double)(Config.FFRadioCallInterval / 60f), 1) + " hour" + (Config.FFRadioCallInterval > 60 ? "s" : "");
                // The crew and block requirement flags use the same Yes/No text as the other
                // boolean rows.
                rwRequireCrewBlock.Properties.Value = Config.FFRequireCrewBlock ? "Yes" : "No";
                rwRequireAutoBlock.Properties.Value = Config.FFRequireAutoBlock ? "Yes" : "No";
                rwRequireCrewFlight.Properties.Value = Config.FFRequireCrewFlight ? "Yes" : "No";

                //
                // Display

                cGeneralFunctions.SetTimezone(cGeneralFunctions.Preferences.State == eState.NewRecord ? Math.Round((DateTime.Now - DateTime.UtcNow).TotalHours) : cGeneralFunctions.Preferences.TimezoneAdjustment, ref rwTimezone);
                // Same minutes-to-hours wording as the flight-following rows, but the number is
                // written with the invariant culture so the parse on save reads "1.5" back
                // correctly.
                rwActivity.Properties.Value = cGeneralFunctions.Preferences.ActivityInterval < 60 ? cGeneralFunctions.Preferences.ActivityInterval + " minutes" : Math.Round((double)(cGeneralFunctions.Preferences.ActivityInterval / 60f), 1).ToString(System.Globalization.CultureInfo.InvariantCulture) + " hour" + (cGeneralFunctions.Preferences.ActivityInterval > 60 ? "s" : "");
                // Seconds under 60 are shown in seconds, otherwise in minutes. For example 30
                // gives "30 seconds", 60 gives "1 minute" and 300 gives "5 minutes", matching the
                // refresh list items.
                rwRefreshInterval.Properties.Value = cGeneralFunctions.Preferences.RefreshInterval < 60 ? cGeneralFunctions.Preferences.RefreshInterval + " seconds" : Math.Round((double)(cGeneralFunctions.Preferences.RefreshInterval / 60f), 1) + " minute" + (cGeneralFunctions.Preferences.RefreshInterval > 60 ? "s" : "");
                // The slide delay is shown in seconds at every size, so 10 gives "10 seconds".
                // SaveDetails takes the digits before the space and multiplies by 60 only when the
                // text contains "minute".
                rwSlideInterval.Properties.Value = Config.SlideDelay + " seconds";
                // Each stored code maps to one label that SaveDetails maps back: "H" to degrees,
                // minutes and seconds, "M" to degrees and decimal minutes, and "D" to decimal. Any
                // other code leaves the row with the value it already had.
                switch (cGeneralFunctions.Preferences.CoordinateType)
                {
                    case "H":
                        rwCoordinateFormat.Properties.Value = "degree min sec";
                        break;
                    case "M":
                        rwCoordinateFormat.Properties.Value = "degree min decimal";
                        break;
                    case "D":
                        rwCoordinateFormat.Properties.Value = "decimal";
                        break;
                }
                // Only "F" shows as feet, and every other unit code shows as metres. On save, any
                // text other than "feet" is stored as "M".
                rwAltitudeFormat.Properties.Value = cGeneralFunctions.Preferences.AltitudeUnit == "F" ? "feet" : "metres";
                // Speed and distance use the same three letters, N, K and M, but in separate
                // switches with different labels. A code outside the three leaves the row
                // unchanged.
                switch (cGeneralFunctions.Preferences.SpeedUnit)
                {
                    case "N":
                        rwSpeedFormat.Properties.Value = "knots";
                        break;
                    case "K":
                        rwSpeedFormat.Properties.Value = "km/h";
                        break;
                    case "M":
                        rwSpeedFormat.Properties.Value = "mph";
                        break;
                }
                switch (cGeneralFunctions.Preferences.DistanceUnit)
                {
                    case "N":
                        rwDistanceFormat.Properties.Value = "nautical miles";
                        break;
                    case "K":
                        rwDistanceFormat.Properties.Value = "kilometers";
                        break;
                    case "M":
                        rwDistanceFormat.Properties.Value = "miles";
                        break;
                }
                // The colour goes into the row exactly as stored. On save it may come back as a
                // Color, whose Name is kept, or as any other value, which is kept as its text.
                rwRouteColor.Properties.Value = cGeneralFunctions.Preferences.RouteColour;
                rwShowWaypoints.Properties.Value = cGeneralFunctions.Preferences.ShowWaypoints ? "Yes" : "No";
                rwShowUnscheduled.Properties.Value = Config.ShowUnscheduled ? "Yes" : "No";
                rwUseCallsign.Properties.Value = cGeneralFunctions.Preferences.UseCallSign ? "Yes" : "No";
                rwAudioAlert.Properties.Value = Config.AudioAlert ? "Yes" : "No";
                rwShowMessageList.Properties.Value = Config.ShowMessageList ? "Yes" : "No";
                // A count of 1 reads "1 hour" and any larger count reads plural, so 4 gives "4
                // hours". SaveDetails reads the number before the first space back into GEHours.
                rwGEHours.Properties.Value = Config.GEHours + " hour" + (Config.GEHours > 1 ? "s" : "");
                // The export flags for registrations, waypoints, destinations, geofences and
                // weather are plain Yes/No rows, saved back by comparing with "Yes".
                rwGEShowRegistrations.Properties.Value = Config.GEShowRegistrations ? "Yes" : "No";
                rwGEShowWaypoints.Properties.Value = Config.GEShowWaypoints ? "Yes" : "No";
                rwGEShowDestinations.Properties.Value = Config.GEShowDestinations ? "Yes" : "No";
                rwGEShowGeofences.Properties.Value = Config.GEShowGeofences ? "Yes" : "No";
                rwGEShowWeather.Properties.Value = Config.GEShowWeather ? "Yes" : "No";

                // An empty proxy server means no proxy. An empty proxy user means default
                // credentials. The visibility rules below hide the matching detail rows.
                rwProxy.Properties.Value = Config.ProxyServer == "" ? "No" : "Yes";
                rwProxyServer.Properties.Value = Config.ProxyServer;
                // Port, domain, user, password and bypass values fill the proxy category, which
                // SetVisibilityItem shows only while the proxy row reads "Yes".
                rwProxyPort.Properties.Value = Config.ProxyPort;
                rwDefaultCredentials.Properties.Value = Config.ProxyUser == "" ? "Yes" : "No";
                rwProxyDomain.Properties.Value = Config.ProxyDomain;
                rwProxyUser.Properties.Value = Config.ProxyUser;
                rwProxyPassword.Properties.Value = Config.ProxyPassword;
                // The local-bypass flag is a Yes/No row like the others.
                rwProxyBypassLocal.Properties.Value = Config.ProxyBypassOnLocal ? "Yes" : "No";
                rwProxyBypass.Properties.Value = Config.ProxyBypass;

                //
                // Database

                switch (Config.DatabaseMode)
                {
                    // Each local variant shares a label with its non-local mode, so the six listed
                    // modes give four labels. Any other mode leaves the row unchanged.
                    case eDatabaseMode.Standalone:
                    case eDatabaseMode.StandaloneLocal:
                        rwWebserviceMode.Properties.Value = "Standalone";
                        break;
                    case eDatabaseMode.Workstation:
                    case eDatabaseMode.WorkstationLocal:
                        rwWebserviceMode.Properties.Value = "Workstation";
                        break;
                    case eDatabaseMode.SharedServer:
                        rwWebserviceMode.Properties.Value = "Shared Server";
                        break;
                    case eDatabaseMode.DedicatedServer:
                        rwWebserviceMode.Properties.Value = "Dedicated Server";
                        break;
                }
                // The service account name and password are placed as stored.
                rwServiceUser.Properties.Value = Config.ServiceAccount;
                rwServicePassword.Properties.Value = Config.ServicePassword;

                // Provider, server and database name are placed as plain text.
                rwSqlProvider.Properties.Value = Config.SqlProvider;
                rwSqlServer.Properties.Value = Config.SqlServer;
                rwSqlDatabase.Properties.Value = Config.SqlDatabase;
                // The two trusted flags drive SetVisibilityItem: "No" shows the matching logon and
                // password rows below, and "Yes" hides them.
                rwSqlDBOTrusted.Properties.Value = Config.SqlDBOTrusted ? "Yes" : "No";
                rwSqlDBOUser.Properties.Value = Config.SqlDBOUser;
                rwSqlDBOPassword.Properties.Value = Config.SqlDBOPassword;
                rwSqlTrusted.Properties.Value = Config.SqlTrusted ? "Yes" : "No";
                rwSqlUser.Properties.Value = Config.SqlUser;
                rwSqlPassword.Properties.Value = Config.SqlPassword;

                //
                // Finish

                SetVisibility();
                // This line is reached only when no step above threw. SetVisibility runs just
                // before it because it reads the cell values just written.
                this.Cursor = Cursors.Default;

            }
            catch (Exception ex)
            {
                // A failure while filling rows is reported here. The handler does not close the
                // form.
                cGeneralFunctions.ApplicationError(ex);
            }

        }

        /// <summary>
        /// Keep the value column filling the form as it resizes, with 220 pixels left for the row
        /// headers and margins.
        /// </summary>
        private void frmPreferences_Resize(object sender, System.EventArgs e)
        {
            grdPreferences.RecordWidth = this.Width - 220;
        }

        /// <summary>
        /// F1 opens the help article whose id is held in the form's Tag; nothing happens when the
        /// Tag is null.
        /// </summary>
        private void frmPreferences_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1 && this.Tag != null)
                System.Diagnostics.Process.Start("http://help.example/hc/en-us/articles/" + this.Tag.ToString());
        }

        #endregion

        #region Buttons

        /// <summary>
        /// Decides from the preference record's State whether the dialog may close, and whether the
        /// user must confirm first.
        /// </summary>
        private void btnClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                // A new record cannot be closed without saving, and the dialog stays open. Unsaved
                // changes need a Yes to discard them. When nothing has changed it closes at once.
                if (cGeneralFunctions.Preferences.State == eState.NewRecord)
                {
                    // This message box only informs the user; nothing closes in this branch.
                    MessageBox.Show(this, cGeneralFunctions.ResourceString("This is a new installation - you must save the details to complete the configuration."), cGeneralFunctions.ResourceString("Unsaved Changes"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (cGeneralFunctions.Preferences.State != eState.NoChange)
                {
                    // The default button is No, so pressing Enter keeps the dialog and its
                    // changes.
                    if (MessageBox.Show(this, cGeneralFunctions.ResourceString("There are unsaved changes to these records - are you sure you want to close and lose these changes?"), cGeneralFunctions.ResourceString("Unsaved Changes"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Closing with Cancel tells the caller that the changes were thrown away.
                        DialogResult = DialogResult.Cancel;
                        this.Close();
                    }
                }
                else
                {
                    // With no changes, the dialog closes without setting DialogResult in this
                    // handler.
                    this.Close();
                }

            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Posts the pending edit, runs Validate, saves, and closes with OK only after SaveDetails
        /// has returned.
        /// </summary>
        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                // Moving focus off the grid makes it post any open editor, so the values read
                // below include the last edit.
                this.lblHint.Focus();

                // Validate may ask the user to confirm; a No leaves the dialog open with the start
                // date row focused.
                if (!Validate())
                {
                    return;
                }

                // A failure in SaveDetails, including a persist error that is rethrown, jumps to
                // the catch. The dialog then stays open without DialogResult OK.
                SaveDetails();

                DialogResult = DialogResult.OK;
                // The caller sees OK only on this path, after both the subscription and the
                // preferences were persisted.
                this.Close();

            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                // Process.Start with a web address hands it to the system's default handler. A
                // failure to launch is reported through ApplicationError.
                System.Diagnostics.Process.Start(ApexServices.FullWebsite + "/help/content.aspx?preferences");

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
                // The wait cursor covers only building the password form; it is reset before the
                // modal dialog opens.
                this.Cursor = Cursors.WaitCursor;
                // Only the construction of the password form runs under the wait cursor.
                frmPassword f = new frmPassword();
                this.Cursor = Cursors.Default;

                // ShowDialog blocks until the password form closes. A modal form is not disposed
                // when it closes, so it is disposed on the next line.
                f.ShowDialog(this);
                f.Dispose();
            }
            catch (Exception ex)
            {
                // The exception may come from the frmPassword constructor, before the cursor was
                // reset, so the cursor is reset again here.
                this.Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        #endregion

        #region Custom Rows

        #endregion

        #region Others

        /// <summary>
        /// Reads each row's value as text and writes it to Subscription, Preferences or Config,
        /// reversing the formats Load used, then persists both records. A row holding null makes
        /// ToString throw, and the exception passes to the caller's catch. Rows hidden by
        /// SetVisibility are still read and saved.
        /// </summary>
        private void SaveDetails()
        {

            //
            // Subscription
            cGeneralFunctions.Subscription.Name = rwUsername.Properties.Value.ToString();
            // The subscription takes the grid values first. The preference record then copies the
            // same rows, plus the subscription Id.
            cGeneralFunctions.Subscription.Logon = rwLogon.Properties.Value.ToString();
            // Cut the stored subscription email to at most 99 characters; the preference copy
            // below keeps the full text.
            cGeneralFunctions.Subscription.Email = rwEmail.Properties.Value.ToString().Substring(0, rwEmail.Properties.Value.ToString().Length > 99 ? 99 : rwEmail.Properties.Value.ToString().Length);
            cGeneralFunctions.Subscription.Phone = rwTelephone.Properties.Value.ToString();
            cGeneralFunctions.Subscription.Fax = rwFax.Properties.Value.ToString();
            // Ties the preference record to its subscription before either record is persisted.
            cGeneralFunctions.Preferences.SubscriptionId = cGeneralFunctions.Subscription.Id;
            

            //
            //  Preferences
            cGeneralFunctions.Preferences.Name = rwUsername.Properties.Value.ToString();
            // This logon is replaced further down by the subscription's Logon, which was set from
            // the same row.
            cGeneralFunctions.Preferences.Logon = rwLogon.Properties.Value.ToString();
            // Convert.ToDateTime takes either a DateTime from the date editor or the "dd MMM yyyy"
            // text written by Load, parsed with the current culture.
            cGeneralFunctions.Preferences.StartDate = Convert.ToDateTime(rwStartDate.Properties.Value);
            // The preference record keeps the full email text, unlike the cut copy on the
            // subscription.
            cGeneralFunctions.Preferences.Email = rwEmail.Properties.Value.ToString();
            cGeneralFunctions.Preferences.Phone = rwTelephone.Properties.Value.ToString();
            cGeneralFunctions.Preferences.Fax = rwFax.Properties.Value.ToString();
            // This uses the same IsDordaVia condition that made the row visible on load, so a
            // hidden licensing row never changes the setting.
            if (cGeneralFunctions.Subscription.IsDordaVia)
                Config.ApplyLicensing = rwApplyLicensing.Properties.Value.ToString() == "Yes";



            //
            // General
            Config.DebugMode = (rwDebugMode.Properties.Value.ToString()) == "Yes";
            Config.AllowMultipleInstances = (rwAllowMultiple.Properties.Value.ToString()) == "Yes";
            // Only the exact text "DordaVia Cloud" selects direct data mode. "Local SQL Database",
            // or any other text, turns it off.
            Config.DirectDataMode = rwDataLocation.Properties.Value.ToString() == "DordaVia Cloud";
            cGeneralFunctions.Preferences.Language = rwLanguage.Properties.Value.ToString();
            // Any text other than "24-hour" stores false, meaning the 12-hour format.
            cGeneralFunctions.Preferences.HourFormat24 = (rwTimeFormat.Properties.Value.ToString() == "24-hour");
            // The row text is "<count> <unit>", so the digits before the first space are the
            // period. For example "3 months" gives 3 and "1 week" gives 1. A value with no space
            // makes IndexOf return -1 and Substring throw.
            cGeneralFunctions.Preferences.DefaultPeriod = Convert.ToInt32(rwFlightFilter.Properties.Value.ToString().Substring(0, rwFlightFilter.Properties.Value.ToString().IndexOf(" ")));
            // The count always comes first, so "week" is found at an index above 0. For example "2
            // weeks" gives "W" and "6 months" gives "M".
            cGeneralFunctions.Preferences.DefaultPeriodType = rwFlightFilter.Properties.Value.ToString().IndexOf("week") > 0 ? "W" : "M";
            Config.SyncMapDB = rwDownloadMaps.Properties.Value.ToString() == "Yes";
            // Both the map download flag and the local-time scheduling flag are Config settings,
            // set by comparing with "Yes".
            Config.UseLocalTime = rwTimeSchedule.Properties.Value.ToString() == "Yes";

            //
            // Display

            // Timezone
            cGeneralFunctions.Preferences.TimezoneAdjustment = cGeneralFunctions.GetTimezone(ref rwTimezone);

            // Activity
            double dActivity = Convert.ToDouble(rwActivity.Properties.Value.ToString().Substring(0, rwActivity.Properties.Value.ToString().IndexOf(" ")), System.Globalization.CultureInfo.InvariantCulture);
            // Hour values are stored in minutes. For example "1.5 hours" gives 1.5 × 60 = 90 and
            // "30 minutes" stays 30.
            if (rwActivity.Properties.Value.ToString().IndexOf("hour") > 0)
                dActivity = dActivity * 60;
            // The cast takes the rounded double, so "1.2 hours" gives 72 minutes and "0.25 hours"
            // gives 15.
            cGeneralFunctions.Preferences.ActivityInterval = (int)Math.Round(dActivity);

            // RefreshInterval
            int iInterval = Convert.ToInt32(rwRefreshInterval.Properties.Value.ToString().Substring(0, rwRefreshInterval.Properties.Value.ToString().IndexOf(" ")));
            // Refresh values are kept in seconds. "5 minutes" becomes 5 × 60 = 300, and "30
            // seconds" stays 30. The number is parsed with Convert.ToInt32, so it must be a whole
            // number.
            if (rwRefreshInterval.Properties.Value.ToString().IndexOf("minute") > 0)
                iInterval = iInterval * 60;
            // The same seconds value goes both to Config and to the preference record.
            Config.RefreshInterval = iInterval;
            cGeneralFunctions.Preferences.RefreshInterval = iInterval;

            // SlideInterval
            iInterval = Convert.ToInt32(rwSlideInterval.Properties.Value.ToString().Substring(0, rwSlideInterval.Properties.Value.ToString().IndexOf(" ")));
            // The same seconds rule as the refresh interval applies here: a text of "2 minutes"
            // would store 120, and "10 seconds" stores 10.
            if (rwSlideInterval.Properties.Value.ToString().IndexOf("minute") > 0)
                iInterval = iInterval * 60;
            Config.SlideDelay = iInterval;

            // Coordinate
            switch (rwCoordinateFormat.Properties.Value.ToString())
            {
                // Text that matches none of the three labels leaves CoordinateType as it was. The
                // speed and distance switches below work the same way.
                case "degree min sec":
                    cGeneralFunctions.Preferences.CoordinateType = "H";
                    break;
                case "degree min decimal":
                    cGeneralFunctions.Preferences.CoordinateType = "M";
                    break;
                case "decimal":
                    cGeneralFunctions.Preferences.CoordinateType = "D";
                    break;
            }

            // Altitude
            cGeneralFunctions.Preferences.AltitudeUnit = rwAltitudeFormat.Properties.Value.ToString() == "feet" ? "F" : "M";

            // Speed
            switch (rwSpeedFormat.Properties.Value.ToString())
            {
                case "knots":
                    cGeneralFunctions.Preferences.SpeedUnit = "N";
                    break;
                case "km/h":
                    cGeneralFunctions.Preferences.SpeedUnit = "K";
                    break;
                case "mph":
                    cGeneralFunctions.Preferences.SpeedUnit = "M";
                    break;
            }

            // Distance
            switch (rwDistanceFormat.Properties.Value.ToString())
            {
                case "nautical miles":
                    cGeneralFunctions.Preferences.DistanceUnit = "N";
                    break;
                case "kilometers":
                    cGeneralFunctions.Preferences.DistanceUnit = "K";
                    break;
                case "miles":
                    cGeneralFunctions.Preferences.DistanceUnit = "M";
                    break;
            }

            // Route colour
            if (rwRouteColor.Properties.Value.GetType() == typeof(Color))
                cGeneralFunctions.Preferences.RouteColour = ((Color)rwRouteColor.Properties.Value).Name;
            else
                cGeneralFunctions.Preferences.RouteColour = rwRouteColor.Properties.Value.ToString();

            // Show waypoints
            cGeneralFunctions.Preferences.ShowWaypoints = (rwShowWaypoints.Properties.Value.ToString()) == "Yes";
            // ShowUnscheduled is held in Config, while ShowWaypoints just above belongs to the
            // preference record.
            Config.ShowUnscheduled = (rwShowUnscheduled.Properties.Value.ToString()) == "Yes";

            // Use callsigns
            cGeneralFunctions.Preferences.UseCallSign = (rwUseCallsign.Properties.Value.ToString()) == "Yes";

            // Audio alert
            Config.AudioAlert = (rwAudioAlert.Properties.Value.ToString()) == "Yes";

            // Message list
            Config.ShowMessageList = (rwShowMessageList.Properties.Value.ToString()) == "Yes";

            // GE
            Config.GEHours = Convert.ToInt32(rwGEHours.Properties.Value.ToString().Substring(0, rwGEHours.Properties.Value.ToString().IndexOf(' ')));
            // Each export flag stores true only for the exact text "Yes".
            Config.GEShowRegistrations = rwGEShowRegistrations.Properties.Value.ToString() == "Yes";
            Config.GEShowWaypoints = rwGEShowWaypoints.Properties.Value.ToString() == "Yes";
            Config.GEShowDestinations = rwGEShowDestinations.Properties.Value.ToString() == "Yes";
            Config.GEShowGeofences = rwGEShowGeofences.Properties.Value.ToString() == "Yes";
            Config.GEShowWeather = rwGEShowWeather.Properties.Value.ToString() == "Yes";
  
            // Auto Archive
            cGeneralFunctions.Preferences.AutoArchive = (rwAutoArchive.Properties.Value.ToString()) == "Yes";
           
            // Messages
            Config.ShowMessageList = (rwShowMessageList.Properties.Value.ToString()) == "Yes";


            //
            // Persist Changes
            if (cGeneralFunctions.Subscription != null)
            {
                // Copying these after the row values were read makes the subscription's Logon and
                // encrypted password the values saved with the preferences.
                cGeneralFunctions.Preferences.Logon = cGeneralFunctions.Subscription.Logon;
                cGeneralFunctions.Preferences.Password = cGeneralFunctions.Subscription.EncryptedPassword;
            }
            // The subscription is persisted before the preferences, which copy its Logon and
            // encrypted password just above.
            cGeneralFunctions.Subscription.Persist(cGeneralFunctions.Subscription.Key, "");
            // Persist the preferences until it succeeds. A failure whose text contains
            // "Preference_PK" means a row with this key already exists, so the state switches to
            // Modified and the next pass updates instead of inserting. A failure containing
            // "Unable to find" logs the subscription back on through the webservice and tries
            // again, once only. Any other failure, or a repeat of that one, is rethrown to the
            // caller.
            bool bLoggedOn = false;
            while (true)
            {
                try
                {
                    // Persist is repeated after each recovery step, so State and logon changes
                    // made in the catch take effect on the next pass.
                    cGeneralFunctions.Preferences.Persist();
                }
                catch (Exception ex)
                {
                    // Exception.ToString includes the type, the message and any inner exceptions,
                    // so the key name or text is found even when the error is wrapped.
                    if (ex.ToString().IndexOf("Preference_PK") > -1)
                        cGeneralFunctions.Preferences.State = eState.Modified;
                    else if (ex.ToString().IndexOf("Unable to find") > -1 && !bLoggedOn)
                    {
                        // Logs the subscription on again with its Id, key token and phrase before
                        // the retry.
                        ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                        // Marks the relogon as done, so a second "Unable to find" failure is
                        // rethrown instead of retried.
                        bLoggedOn = true;
                    }
                    else
                        throw ex;
                    // Retry after either recovery step; without continue the break below would end
                    // the loop with nothing saved.
                    continue;
                }
                // Reached only when Persist returned without an exception.
                break;
            }


        }

        /// <summary>
        /// Returns false in one case only, which callers use to stop before SaveDetails. It is
        /// called by the Save button and by the check buttons.
        /// </summary>
        private bool Validate()
        {
            if (cGeneralFunctions.Preferences.State == eState.NewRecord)
            {
                // Only a new record is checked. A start date more than one month before today asks
                // for confirmation, and the default button is No.
                if (cGeneralFunctions.Today().AddMonths(-1) > Convert.ToDateTime(rwStartDate.Properties.Value) && MessageBox.Show(this, cGeneralFunctions.ResourceString("WARNING: You have requested more than 1 month of history for your subscription - this may take a while to retrieve from the DataServer. Are you sure you want to retrieve this much history?"), cGeneralFunctions.ResourceString("History Retrieval"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    // Focus moves to the start date row so the user lands on the value to change.
                    grdPreferences.FocusedRow = rwStartDate;
                    return false;
                }
            }

            // Records that are not new, and new records with a recent start date, pass without any
            // prompt.
            return true;
        }

        /// <summary>
        /// Re-evaluates which dependent rows are visible, using the current cell or editor values.
        /// It runs at the end of Load and on each value change from the data location and Yes/No
        /// editors.
        /// </summary>
        private void SetVisibility()
        {

            // Focus leaves the grid so the editor is posted before the cells are read.
            this.lblHint.Focus();

            // Layout is suspended so the many Visible changes made during the walk do not each lay
            // out the grid again.
            grdPreferences.SuspendLayout();
            // Walk every top-level row; SetVisibilityItem recurses into child rows, so rows nested
            // in categories are covered too.
            foreach (BaseRow brRow in (System.Collections.CollectionBase)grdPreferences.Rows)
            {
                SetVisibilityItem(brRow);
            }
            // Let pending messages run so the visibility changes take effect before the editor is
            // closed and the grid is redrawn.
            Application.DoEvents();
            // CloseEditor ends any edit still open after the focus move, and Refresh repaints the
            // grid after ResumeLayout.
            grdPreferences.CloseEditor();
            grdPreferences.ResumeLayout();
            grdPreferences.Refresh();
        }
        /// <summary>
        /// Show or hide the rows that depend on one row's value, then repeat for its children. A
        /// row whose value is null or empty changes nothing.
        /// </summary>
        private void SetVisibilityItem(BaseRow pBaseRow)
        {

            // Starting from the empty string means a null cell leaves sValue empty, and the switch
            // below is skipped.
            string sValue = "";
            // While an editor is open its EditValue holds the value being chosen. It is read here
            // in place of the cell, so a change shows up at once.
            if (grdPreferences.ActiveEditor != null)
                sValue = grdPreferences.ActiveEditor.EditValue.ToString();
            else if (grdPreferences.GetCellValue(pBaseRow, 0) != null)
                sValue = grdPreferences.GetCellValue(pBaseRow, 0).ToString();

            // Empty values skip the switch, but child rows are still walked below. While an editor
            // is active, its value is the one each visited row is tested against.
            if (sValue != "")
            {
                // The cases match designer row names, so renaming a row in the designer stops its
                // case from running.
                switch (pBaseRow.Name)
                {
                    case "rwDataLocation":
                        // "DordaVia Cloud" needs no local database or data service, so those
                        // categories, the start date and auto archive are hidden.
                        catDatabase.Visible = sValue != "DordaVia Cloud";
                        // The cloud test is repeated for each hidden item. Any other text, such as
                        // "Local SQL Database", shows all four again.
                        catDataservice.Visible = sValue != "DordaVia Cloud";
                        rwStartDate.Visible = sValue != "DordaVia Cloud";
                        rwAutoArchive.Visible = sValue != "DordaVia Cloud";
                        // Write the value into the cell so later reads see the value that was just
                        // chosen.
                        grdPreferences.SetCellValue(pBaseRow, 0, sValue);
                        break;
                    case "rwProxy":
                        // Proxy details show only for "Yes", the value Load writes when a proxy
                        // server is set.
                        catProxy.Visible = sValue == "Yes";
                        break;
                    case "rwSqlDBOTrusted":
                        // The owner logon and password are needed only when a trusted connection
                        // is not used.
                        rwSqlDBOUser.Visible = sValue == "No";
                        rwSqlDBOPassword.Visible = sValue == "No";
                        break;
                    case "rwSqlTrusted":
                        // Same rule as the owner rows: the SQL user logon and password show only
                        // for "No".
                        rwSqlUser.Visible = sValue == "No";
                        rwSqlPassword.Visible = sValue == "No";
                        break;
                    case "rwDefaultCredentials":
                        // Domain, user and password are shown only when default network
                        // credentials are off.
                        rwProxyDomain.Visible = sValue == "No";
                        // With "Yes", meaning default credentials, the three rows are hidden but
                        // keep their values.
                        rwProxyUser.Visible = sValue == "No";
                        rwProxyPassword.Visible = sValue == "No";
                        break;
                }
            }

            // The recursion reaches rows inside categories at any depth.
            if (pBaseRow.HasChildren)
            {
                foreach (BaseRow childBaseRow in pBaseRow.ChildRows)
                {
                    SetVisibilityItem(childBaseRow);
                }
            }

        }

        #endregion

        #region Repository

        /// <summary>
        /// Any change of data location or of a Yes/No value can change which rows are shown.
        /// </summary>
        private void repCmbDataLocation_EditValueChanged(object sender, EventArgs e)
        {
            // The new value may still be in the open editor, which SetVisibilityItem reads before
            // the cell.
            SetVisibility();
        }
        private void repCmbYesNo_EditValueChanged(object sender, EventArgs e)
        {
            // Several rows share the Yes/No editor, so SetVisibility re-checks each dependent row,
            // whichever one changed.
            SetVisibility();
        }

        #endregion

        #region Grid Events

        /// <summary>
        /// Puts a localized hint for the newly focused row into lblHint, below the grid.
        /// </summary>
        private void grdPreferences_FocusedRowChanged(object sender, DevExpress.XtraVerticalGrid.Events.FocusedRowChangedEventArgs e)
        {

            // Clear first so rows without a case below show no stale hint.
            lblHint.Text = "";

            // Rows are matched by designer name, as in SetVisibilityItem.
            switch (e.Row.Name)
            {
                case "rwUsername":
                    lblHint.Text = cGeneralFunctions.ResourceString("Your name here...");
                    break;
                case "rwLogon":
                    lblHint.Text = cGeneralFunctions.ResourceString("This is the logon that was used to access the DordaVia software...");
                    break;
                case "rwStartDate":
                    lblHint.Text = cGeneralFunctions.ResourceString("When the DordaVia Data Service runs for the first time to bring data to the local SQL databse, it will fetch data later than this date...");
                    break;
                case "rwEmail":
                    lblHint.Text = cGeneralFunctions.ResourceString("Enter your email address here - the system will use it to send any communication from the server for your attention...");
                    break;
                case "rwTelephone":
                    lblHint.Text = cGeneralFunctions.ResourceString("(Optional) Your telephone contact details...");
                    break;
                case "rwFax":
                    lblHint.Text = cGeneralFunctions.ResourceString("(Optional) Your fax contact details...");
                    break;
                case "rwDebugMode":
                    lblHint.Text = cGeneralFunctions.ResourceString("Putting the software into Debug mode will make it write a lot of information into a log file which can then be used to assist DordaVia support in detecting any issues...");
                    break;
                case "rwAllowMultiple":
                    lblHint.Text = cGeneralFunctions.ResourceString("DordaVia usually ensures that only one instance is running on your computer. If you need to allow multiple instances to run simultaneously (for example in Citrix or Terminal Services environments), set this to Yes.");
                    break;
                case "rwDataLocation":
                    lblHint.Text = cGeneralFunctions.ResourceString("If the Data Location is set to Internet, you will not require a local SQL database to be installed, but may require more bandwidth and performance to refresh your data...");
                    break;
                case "rwLanguage":
                    lblHint.Text = cGeneralFunctions.ResourceString("Choose your preferred language...");
                    break;
                case "rwTimeFormat":
                    lblHint.Text = cGeneralFunctions.ResourceString("Choose between a 12-hour or 24-hour format for the display of time values...");
                    break;
                case "rwFlightFilter":
                    lblHint.Text = cGeneralFunctions.ResourceString("Limit the default range of records retrieved in the Flight and Messages tools here...");
                    break;
                case "rwDownloadMaps":
                    lblHint.Text = cGeneralFunctions.ResourceString("Set this to Yes to automatically download any missing maps in the background...");
                    break;
                case "rwAutoArchive":
                    lblHint.Text = cGeneralFunctions.ResourceString("Auto Archive will ensure that any aircraft you no longer have access to are not listed in your fleet...");
                    break;
                case "rwTimeSchedule":
                    lblHint.Text = cGeneralFunctions.ResourceString("Choose whether you want to schedule your fleet in local time or Zulu time (GMT)...");
                    break;
                case "rwTimezone":
                    lblHint.Text = cGeneralFunctions.ResourceString("All times will be displayed in the timezone selected...");
                    break;
                case "rwActivity":
                    lblHint.Text = cGeneralFunctions.ResourceString("Aircraft that have reported within this interval will be displayed with the activity icon...");
                    break;
                case "rwRefreshInterval":
                    lblHint.Text = cGeneralFunctions.ResourceString("The aircraft positions and maps will be refreshed on this interval...");
                    break;
                case "rwSlideInterval":
                    lblHint.Text = cGeneralFunctions.ResourceString("The slideshow will change between map displays on this interval...");
                    break;
                case "rwCoordinateFormat":
                    lblHint.Text = cGeneralFunctions.ResourceString("All latitude and longitude coordinates displayed in the system will use this format...");
                    break;
                case "rwAltitudeFormat":
                    lblHint.Text = cGeneralFunctions.ResourceString("All altitudes displayed in the system will use this format...");
                    break;
                case "rwSpeedFormat":
                    lblHint.Text = cGeneralFunctions.ResourceString("All speeds displayed in the system will use this format...");
                    break;
                case "rwDistanceFormat":
                    lblHint.Text = cGeneralFunctions.ResourceString("All distances displayed in the system will use this format...");
                    break;
                case "rwRouteColor":
                    lblHint.Text = cGeneralFunctions.ResourceString("The aircraft routes will be displayed in this color...");
                    break;
                case "rwShowWaypoints":
                    lblHint.Text = cGeneralFunctions.ResourceString("If selected, the route maps will show each reported position as a waypoint marker...");
                    break;
                case "rwShowUnscheduled":
                    lblHint.Text = cGeneralFunctions.ResourceString("If selected, aircraft that are in flight and do not have an established flight schedule will be shown with a shadow schedule…");
                    break;
                case "rwUseCallsign":
                    lblHint.Text = cGeneralFunctions.ResourceString("If selected, the aircraft will be labeled on maps with its callsign instead of its tailnumber...");
                    break;
                case "rwAudioAlert":
                    lblHint.Text = cGeneralFunctions.ResourceString("You can turn all audio alerts on or off with this setting...");
                    break;
                case "rwShowMessageList":
                    lblHint.Text = cGeneralFunctions.ResourceString("Toggle the display of the most recent messages reported from your fleet...");
                    break;
            }

        }

        #endregion

        #region Webservice

        /// <summary>
        /// All check buttons share this editor, so the focused row decides which wizard opens.
        /// </summary>
        private void repBtnTest_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            // Without a focused row there is no way to tell which check button was pressed.
            if (grdPreferences.FocusedRow == null)
                return;

            // Settings are validated and saved before a wizard opens, so it works with what is on
            // screen. A failed validation opens nothing.
            if (!Validate())
                return;

            // Save First

            SaveDetails();

            // Now Test

            switch (grdPreferences.FocusedRow.Name)
            {
                // The Internet check and the proxy check open the same webservice wizard.
                case "rwCheckInternet":

                    // Each wizard is shown modally and disposed once it closes.
                    frmWebserviceWizard f1 = new frmWebserviceWizard();
                    f1.ShowDialog(this);
                    f1.Dispose();

                    break;
                case "rwCheckMaps":

                    frmMapWizard f = new frmMapWizard();
                    f.ShowDialog(this);
                    f.Dispose();

                    break;

                case "rwCheckDatabase":

                    // The SQL wizard works from the settings that SaveDetails has just stored.
                    frmSQLWizard f2 = new frmSQLWizard();
                    f2.ShowDialog(this);
                    f2.Dispose();

                    break;

                case "rwCheckProxy":

                    frmWebserviceWizard f3 = new frmWebserviceWizard();
                    f3.ShowDialog(this);
                    f3.Dispose();

                    break;

            }


        }

        #endregion

        #endregion

        #region COMMON SUBROUTINES

        #region Common

        /// <summary>
        /// Replace the designer captions with localized resource strings. It runs from the
        /// constructor, before Load fills in the values.
        /// </summary>
        private void InitializeLanguage()
        {
            //
            // Localize Preferences form
            //

            this.btnClose.Caption = cGeneralFunctions.ResourceString("Close");
            // Buttons take their text through Caption, while grid rows and categories use
            // Properties.Caption.
            this.btnSave.Caption = cGeneralFunctions.ResourceString("Save Preferences");

            this.rwActivity.Properties.Caption = cGeneralFunctions.ResourceString("Activity Indicator");
            this.rwApplyLicensing.Properties.Caption = cGeneralFunctions.ResourceString("Apply Client Licensing");
            this.rwActivity.Properties.Caption = cGeneralFunctions.ResourceString("Refresh Interval");
            this.rwTimeFormat.Properties.Caption = cGeneralFunctions.ResourceString("Time Format");
            this.rwTimezone.Properties.Caption = cGeneralFunctions.ResourceString("Timezone");
            this.rwFlightFilter.Properties.Caption = cGeneralFunctions.ResourceString("Flight Filter");
            this.rwCoordinateFormat.Properties.Caption = cGeneralFunctions.ResourceString("Coordinate Format");
            this.rwAltitudeFormat.Properties.Caption = cGeneralFunctions.ResourceString("Altitude Format");
            this.rwSpeedFormat.Properties.Caption = cGeneralFunctions.ResourceString("Speed Format");
            this.rwDistanceFormat.Properties.Caption = cGeneralFunctions.ResourceString("Distance Format");
            this.rwRouteColor.Properties.Caption = cGeneralFunctions.ResourceString("Route Colour");
            this.rwShowWaypoints.Properties.Caption = cGeneralFunctions.ResourceString("Show Waypoints");
            this.rwUseCallsign.Properties.Caption = cGeneralFunctions.ResourceString("Use Aircraft Callsign");
            this.rwAutoArchive.Properties.Caption = cGeneralFunctions.ResourceString("Auto Archive");
            this.rwUsername.Properties.Caption = cGeneralFunctions.ResourceString("Username");
            this.rwLogon.Properties.Caption = cGeneralFunctions.ResourceString("Login");
            this.rwEmail.Properties.Caption = cGeneralFunctions.ResourceString("eMail");
            this.rwTelephone.Properties.Caption = cGeneralFunctions.ResourceString("Telephone");
            this.rwFax.Properties.Caption = cGeneralFunctions.ResourceString("Fax");
            this.rwLanguage.Properties.Caption = cGeneralFunctions.ResourceString("Language");
            this.btnPassword.Caption = cGeneralFunctions.ResourceString("Change Password");
            this.rwStartDate.Properties.Caption = cGeneralFunctions.ResourceString("Start");
            this.rwDebugMode.Properties.Caption = cGeneralFunctions.ResourceString("Debug Mode");
            this.rwAllowMultiple.Properties.Caption = cGeneralFunctions.ResourceString("Allow Multiple Instances");
            this.rwDataLocation.Properties.Caption = cGeneralFunctions.ResourceString("Data Location");
            this.rwDownloadMaps.Properties.Caption = cGeneralFunctions.ResourceString("Download Missing Maps");
            this.rwTimeSchedule.Properties.Caption = cGeneralFunctions.ResourceString("Schedule Local Time");
            this.rwCheckMaps.Properties.Caption = cGeneralFunctions.ResourceString("Check Maps");
            this.rwImminent.Properties.Caption = cGeneralFunctions.ResourceString("Move to Active Flights");
            this.rwRadioCallInterval.Properties.Caption= cGeneralFunctions.ResourceString("Radio Call Interval");
            this.rwRequireCrewBlock.Properties.Caption = cGeneralFunctions.ResourceString("Require Crew Block Times");
            this.rwRequireAutoBlock.Properties.Caption= cGeneralFunctions.ResourceString("Require Aircraft Flight Times");
            this.rwRequireCrewFlight.Properties.Caption = cGeneralFunctions.ResourceString("Require Crew Flight Times");
            this.rwShowUnscheduled.Properties.Caption = cGeneralFunctions.ResourceString("Show Unscheduled Flights");
            this.rwRefreshInterval.Properties.Caption= cGeneralFunctions.ResourceString("Refresh Interval");
            this.rwSlideInterval.Properties.Caption= cGeneralFunctions.ResourceString("Slide Interval");
            this.rwAudioAlert.Properties.Caption= cGeneralFunctions.ResourceString("Audio Alert");
            this.rwShowWaypoints.Properties.Caption= cGeneralFunctions.ResourceString("Show Waypoints");
            this.rwShowMessageList.Properties.Caption= cGeneralFunctions.ResourceString("Show Recent Messages");
            this.rwGEHours.Properties.Caption = cGeneralFunctions.ResourceString("Recent Activity");
            this.rwGEShowWaypoints.Properties.Caption = cGeneralFunctions.ResourceString("Show Waypoints");
            this.rwGEShowRegistrations.Properties.Caption= cGeneralFunctions.ResourceString("Show Registrations");
            this.rwGEShowDestinations.Properties.Caption= cGeneralFunctions.ResourceString("Show Destinations");
            this.rwGEShowGeofences.Properties.Caption= cGeneralFunctions.ResourceString("Show Geofences");
            this.rwGEShowWeather.Properties.Caption= cGeneralFunctions.ResourceString("Show Weather");
            this.rwCheckInternet.Properties.Caption = cGeneralFunctions.ResourceString("Check Internet");
            this.rwProxy.Properties.Caption= cGeneralFunctions.ResourceString("Proxy Required");
            this.catUser.Properties.Caption = cGeneralFunctions.ResourceString("User");
            this.catGeneral.Properties.Caption = cGeneralFunctions.ResourceString("General");
            this.catFlightFollowing.Properties.Caption = cGeneralFunctions.ResourceString("Flight Following");
            this.catDisplay.Properties.Caption = cGeneralFunctions.ResourceString("Display");
            this.catGoogleEarth.Properties.Caption = cGeneralFunctions.ResourceString("GoogleEarth Export");
            // The cloud category shares its text with the "DordaVia Cloud" data location label.
            this.catInternet.Properties.Caption = cGeneralFunctions.ResourceString("DordaVia Cloud");
            this.catProxy.Properties.Caption = cGeneralFunctions.ResourceString("Proxy Details");
            this.catDatabase.Properties.Caption = cGeneralFunctions.ResourceString("Database");
            this.catDataservice.Properties.Caption = cGeneralFunctions.ResourceString("Data Service");
            this.catSqlDBO.Properties.Caption = cGeneralFunctions.ResourceString("SQL Database Owner");
            this.catSqlUser.Properties.Caption = cGeneralFunctions.ResourceString("SQL User");
            // The window title is localized last.
            this.Text = cGeneralFunctions.ResourceString("Preferences");
        }

        #endregion

        #endregion

        #region Language

        #endregion

        
    }

}
