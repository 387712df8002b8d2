/*
 * Sets up and runs part of the main ribbon form's behaviour. Captions, tooltips, ribbon group and
 * page titles, grid column headers and the window title are all filled with localized text from
 * cGeneralFunctions.ResourceString. It also updates the airtime glyph, lists recent aircraft
 * messages, and starts or records the local sync and data service processes according to the
 * Config database mode. A timer blinks the alert labels until the alert list is empty. A set of
 * fleet filter buttons each unchecks the others, writes a filter expression into gvFleet and saves
 * it in Config. All these filter handlers share the _filtering flag, so the CheckedChanged events
 * raised by those programmatic unchecks return at once instead of overwriting the filter.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using ICSharpCode.SharpZipLib.BZip2;

using DordaVia.Properties;

namespace DordaVia
{
    public partial class rfrmMain : RibbonForm
    {
        #region Language

        /// <summary>
        /// Each English literal passed to ResourceString is the lookup key, so editing a literal
        /// here changes which translated entry is fetched, not just the fallback text.
        /// </summary>
        private void InitializeLanguage()
        {
            btnClose.Caption = cGeneralFunctions.ResourceString("Close");
            btnShowService.Caption = cGeneralFunctions.ResourceString("Show Service");
            btnChkDemo.Caption = cGeneralFunctions.ResourceString("Demo Mode");
            btnClientMaintenance.Caption = cGeneralFunctions.ResourceString("Clients");
            btnAircraftMaintenance.Caption = cGeneralFunctions.ResourceString("Aircraft");
            btnAircraftTypeMaintenance.Caption = cGeneralFunctions.ResourceString("Aircraft Types");
            btnSubscriptionMaintenance.Caption = cGeneralFunctions.ResourceString("Users");
            btnMapMaintenance.Caption = cGeneralFunctions.ResourceString("Map Maintenance");
            btnAirtime.Caption = cGeneralFunctions.ResourceString("Current Airtime");
            btnLicenses.Caption = cGeneralFunctions.ResourceString("Aircraft Licenses");
            btnPreferences.Caption = cGeneralFunctions.ResourceString("Preferences");
            btnPassword.Caption = cGeneralFunctions.ResourceString("Change Password");
            btnRefresh.Caption = cGeneralFunctions.ResourceString("Refresh");
            btnHelp.Caption = cGeneralFunctions.ResourceString("General Help");
            btnAbout.Caption = cGeneralFunctions.ResourceString("About...");
            btnInfo.Caption = cGeneralFunctions.ResourceString("Info");
            btnAlert.Caption = cGeneralFunctions.ResourceString("Acknowledge Alert");
            btnTrack.Caption = cGeneralFunctions.ResourceString("Aircraft Maps");
            btnRecordedTrack.Caption = cGeneralFunctions.ResourceString("Recorded");
            btnSchedule.Caption = cGeneralFunctions.ResourceString("Schedules");
            btnMessages.Caption = cGeneralFunctions.ResourceString("Messages");
            btnPoll.Caption = cGeneralFunctions.ResourceString("Poll Aircraft");
            btnConfigure.Caption = cGeneralFunctions.ResourceString("Configure");
            btnLegend.Caption = cGeneralFunctions.ResourceString("Legend");
            btnFilterInFlight.Caption = cGeneralFunctions.ResourceString("In Flight");
            btnFilterActive.Caption = cGeneralFunctions.ResourceString("Active");
            btnFilterInactive.Caption = cGeneralFunctions.ResourceString("Inactive");
            btnFilterScheduled.Caption = cGeneralFunctions.ResourceString("Scheduled");
            btnFilterAllAircraft.Caption = cGeneralFunctions.ResourceString("All Aircraft");
            btnFilterCustom.Caption = cGeneralFunctions.ResourceString("Custom");
            btnPrint.Caption = cGeneralFunctions.ResourceString("Quickprint");
            btnSelectInFlight.Caption = cGeneralFunctions.ResourceString("In Flight");
            btnSelectActive.Caption = cGeneralFunctions.ResourceString("Active");
            btnSelectAll.Caption = cGeneralFunctions.ResourceString("All Aircraft");
            btnSlideshow.Caption = cGeneralFunctions.ResourceString("Slideshow");
            btnGoogleEarth.Caption = cGeneralFunctions.ResourceString("Google Earth");
            btnClientGroup.Caption = cGeneralFunctions.ResourceString("Groups");
            btnContracts.Caption = cGeneralFunctions.ResourceString("Contracts");
            btnReportCenter.Caption = cGeneralFunctions.ResourceString("Report Center");
            btnAircraftDowntime.Caption = cGeneralFunctions.ResourceString("Fleet Downtime");
            btnVesselMaintenance.Caption = cGeneralFunctions.ResourceString("Ships");
            btnScheduledRoutes.Caption = cGeneralFunctions.ResourceString("Scheduled Routes");
            btnProfiles.Caption = cGeneralFunctions.ResourceString("Security Profiles");
            btnAFF.Caption = cGeneralFunctions.ResourceString("AFF");
            btnAircraftWatch.Caption = cGeneralFunctions.ResourceString("Aircraft Watch");
            btnNotifications.Caption = cGeneralFunctions.ResourceString("Notifications");
            btnArchive.Caption = cGeneralFunctions.ResourceString("Archive");
            btnGeofence.Caption = cGeneralFunctions.ResourceString("Geofences");
            btnLocations.Caption = cGeneralFunctions.ResourceString("Locations");
            btnSounds.Caption = cGeneralFunctions.ResourceString("Sounds");
            btnStandardOps.Caption = cGeneralFunctions.ResourceString("Standard Ops");
            btnProcessIndigoOne.Caption = cGeneralFunctions.ResourceString("Process Logfile");
            btnObservers.Caption = cGeneralFunctions.ResourceString("External Observers");
            btnHidden.Caption = cGeneralFunctions.ResourceString("Hidden Aircraft");

            barStatus.Text = cGeneralFunctions.ResourceString("Status");

            // Each tooltip is a SuperToolTip with a title item followed by a body item. The tips,
            // tipi and stt variables are rebound to new instances before each button, so no two
            // buttons share tooltip objects.
            var tips = new DevExpress.Utils.ToolTipTitleItem();
            tips.Text = cGeneralFunctions.ResourceString("Tracking Flights");
            var tipi = new DevExpress.Utils.ToolTipItem();
            tipi.Text = cGeneralFunctions.ResourceString("View the last reported position of this aircraft, as well as the last period of flight, as defined in user preferences.");
            var stt = new SuperToolTip();
            stt.Items.Add(tips);
            stt.Items.Add(tipi);
            btnTrack.SuperTip = stt;

            btnFlights.Caption = cGeneralFunctions.ResourceString("Flights");
            tips = new DevExpress.Utils.ToolTipTitleItem();
            tips.Text = cGeneralFunctions.ResourceString("Flights");
            tipi = new DevExpress.Utils.ToolTipItem();
            tipi.Text = cGeneralFunctions.ResourceString("View the flight history of this aircraft.");
            stt = new SuperToolTip();
            stt.Items.Add(tips);
            stt.Items.Add(tipi);
            btnFlights.SuperTip = stt;

            tips = new DevExpress.Utils.ToolTipTitleItem();
            tips.Text = cGeneralFunctions.ResourceString("Message Center");
            tipi = new DevExpress.Utils.ToolTipItem();
            tipi.Text = cGeneralFunctions.ResourceString("View the message history of this aircraft, both to and from the aircraft.");
            stt = new SuperToolTip();
            stt.Items.Add(tips);
            stt.Items.Add(tipi);
            btnMessages.SuperTip = stt;

            tips = new DevExpress.Utils.ToolTipTitleItem();
            tips.Text = cGeneralFunctions.ResourceString("Poll Aircraft");
            tipi = new DevExpress.Utils.ToolTipItem();
            tipi.Text = cGeneralFunctions.ResourceString("Send an immediate position request from the aircraft, to override the normal position report, and obtain its current position.");
            stt = new SuperToolTip();
            stt.Items.Add(tips);
            stt.Items.Add(tipi);
            btnPoll.SuperTip = stt;

            tips = new DevExpress.Utils.ToolTipTitleItem();
            tips.Text = cGeneralFunctions.ResourceString("Tracking Map");
            tipi = new DevExpress.Utils.ToolTipItem();
            tipi.Text = cGeneralFunctions.ResourceString("Displays the last reported position for the selected aircraft, as well as the previous period's movement, as defined in the user preferences.");
            stt = new SuperToolTip();
            stt.Items.Add(tips);
            stt.Items.Add(tipi);
            btnMapMaintenance.SuperTip = stt;

            rpgAircraft.Text = cGeneralFunctions.ResourceString("Aircraft");
            rpgFleet.Text = cGeneralFunctions.ResourceString("Fleet");
            rpgManage.Text = cGeneralFunctions.ResourceString("Manage");
            rpgShips.Text = cGeneralFunctions.ResourceString("Ships");
            rpgOptions.Text = cGeneralFunctions.ResourceString("Options");
            rpgAutoSelect.Text = cGeneralFunctions.ResourceString("Auto-Select");
            rpgDatabase.Text = cGeneralFunctions.ResourceString("Database");
            rpgFilterOptions.Text = cGeneralFunctions.ResourceString("Filter Options");
            // The four numbered filter groups, and likewise the print groups below, are separate
            // ribbon objects, so each must be captioned on its own even though they get the same
            // text.
            rpgFilterOptions1.Text = cGeneralFunctions.ResourceString("Filter Options");
            rpgFilterOptions2.Text = cGeneralFunctions.ResourceString("Filter Options");
            rpgFilterOptions3.Text = cGeneralFunctions.ResourceString("Filter Options");
            rpgFleetOptions.Text = cGeneralFunctions.ResourceString("Options");
            rpgFlights.Text = cGeneralFunctions.ResourceString("Flights");
            rpgHelp.Text = cGeneralFunctions.ResourceString("Help");
            rpgLayout.Text = cGeneralFunctions.ResourceString("Layout");
            rpgMaintainDetails.Text = cGeneralFunctions.ResourceString("Maintain Details");
            rpgOptions1.Text = cGeneralFunctions.ResourceString("Options");
            rpgPrint.Text = cGeneralFunctions.ResourceString("Print");
            rpgPrint1.Text = cGeneralFunctions.ResourceString("Print");
            rpgPrint2.Text = cGeneralFunctions.ResourceString("Print");
            rpgPrint3.Text = cGeneralFunctions.ResourceString("Print");
            rpgReports.Text = cGeneralFunctions.ResourceString("Reports");
            rpgSelectedAircraft.Text = cGeneralFunctions.ResourceString("Selected Aircraft");
            rpgSelectedShip.Text = cGeneralFunctions.ResourceString("Selected Ship");
            rpgShared.Text = cGeneralFunctions.ResourceString("Shared");
            rpgSkins.Text = cGeneralFunctions.ResourceString("Skins");
            rpgTrackingMaps.Text = cGeneralFunctions.ResourceString("Tracking Maps");

            tpgDashboard.Text = cGeneralFunctions.ResourceString("Dashboard");
            tpgFleet.Text = cGeneralFunctions.ResourceString("Fleet Status");
            tpgCurrent.Text = cGeneralFunctions.ResourceString("Today");
            tpgFlightFollowing.Text = cGeneralFunctions.ResourceString("In Flight");
            tpgHistory.Text = cGeneralFunctions.ResourceString("History");
            tpgMap.Text = cGeneralFunctions.ResourceString("Situation Map");
            tpgPostFlight.Text = cGeneralFunctions.ResourceString("Post-Flight");
            tpgSchedules.Text = cGeneralFunctions.ResourceString("Pre-Flight");
            tpgUpcoming.Text = cGeneralFunctions.ResourceString("Future Dated");
            tpgWarning.Text = cGeneralFunctions.ResourceString("Notices");

            gcRegistration.Caption = cGeneralFunctions.ResourceString("Registration");
            gcCallSign.Caption = cGeneralFunctions.ResourceString("CallSign");
            gcRegion.Caption = cGeneralFunctions.ResourceString("Region");
            gcOperator.Caption = cGeneralFunctions.ResourceString("Operator");
            gcGroup.Caption = cGeneralFunctions.ResourceString("Group");
            gcAircraftType.Caption = cGeneralFunctions.ResourceString("Aircraft");
            gcClient.Caption = cGeneralFunctions.ResourceString("Registered Client");
            gcSerialNumber.Caption = cGeneralFunctions.ResourceString("Serial Number");
            gcMessage.Caption = cGeneralFunctions.ResourceString("Last Message");
            gcLocation.Caption = cGeneralFunctions.ResourceString("Location");
            // Only the base text is localized; the UTC suffix is built from
            // Preferences.TimezoneAdjustment. For example, 2 gives "Last Position (UTC +2)", -5
            // gives "(UTC -5)" because a negative number already prints its sign, and 0 gives
            // "(UTC +0)". With no Preferences loaded, no suffix is added.
            gcLastPosition.Caption = cGeneralFunctions.ResourceString("Last Position") + (cGeneralFunctions.Preferences == null ? "" : " (UTC " + (cGeneralFunctions.Preferences.TimezoneAdjustment >= 0 ? "+" : "") + cGeneralFunctions.Preferences.TimezoneAdjustment.ToString() + ")");
            gcHardware.Caption = cGeneralFunctions.ResourceString("Hardware");
            gcHardwareSerial.Caption = cGeneralFunctions.ResourceString("Hardware Serial");
            gcShipName.Caption = cGeneralFunctions.ResourceString("Vessel");

            Text = cGeneralFunctions.ResourceString("IndigoTrack Aircraft Fleet Tracking");
        }

        #endregion

        #region Methods

        /// <summary>
        /// Online, the airtime glyph shows the alert icon when the subscription has expired airtime
        /// and the normal icon otherwise; offline, the glyph is removed. Any exception is
        /// swallowed, leaving the glyph as it was.
        /// </summary>
        private void RefreshRemainingMessages(object o)
        {
            try
            {
                if (Config.Online) {
                    barAirtime.Glyph = cGeneralFunctions.Subscription.HasExpiredAirtime ? Resources.Alert16 : Resources.IndigoTrack;
                }
                else {
                    barAirtime.Glyph = null;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds txtMessages from a cAircraftMessages collection created with 25. Access
        /// requires the MessageCenter security function; otherwise a fixed notice is shown instead.
        /// </summary>
        private void ShowMessages()
        {
            try
            {
                var message = "";
                // The tooltip is cleared as well, so an exception text stored by an earlier failed
                // call does not linger after a successful refresh.
                txtMessages.Text = "";
                txtMessages.ToolTip = "";
                if (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.MessageCenter))
                {
                    var am = new cAircraftMessages(25);
                    foreach (cAircraftMessage xx in am)
                    {
                        // Plain assignment rather than += resets the line for each message. The
                        // line starts with the adjusted send time, such as "05 Mar 2021 14:07:09",
                        // followed by a tab.
                        message = xx.SentDateAdjusted.ToString("dd MMM yyyy HH:mm:ss") + '\t';
                        // The registration is padded to 12 characters, and "(IN)  " and "(OUT) "
                        // are both six characters wide, so message text lines up. Any Direction
                        // other than exactly "Incoming" is shown as OUT. Only the first line of a
                        // multi-line message is kept, so "Fuel low\r\nCheck gauge" becomes "Fuel
                        // low...".
                        message += cGeneralFunctions.Subscription.Fleet[xx.AircraftId.ToString()].MapRegistration.PadRight(12, ' ') + (xx.Direction == "Incoming" ? "(IN)" + "  " : "(OUT)" + " ") + (xx.Message.IndexOf("\r\n") > -1 ? xx.Message.Substring(0, xx.Message.IndexOf("\r\n")) + "..." : xx.Message);
                        txtMessages.Text += message + "\r\n";
                    }
                    // The trailer is added only when at least one message was written, so an empty
                    // history leaves the box blank.
                    if (txtMessages.Text != "")
                    {
                        txtMessages.Text += "More history available in Message Center...";
                    }
                }
                else {
                    txtMessages.Text = "You do not have access to view message history...";
                }
            }
            catch (Exception el)
            {
                // Any exception replaces everything written so far, including lines already added
                // for earlier messages. The full exception text goes into the tooltip.
                txtMessages.Text = "Message history currently unavailable...";
                txtMessages.ToolTip = el.ToString();
            }
        }

        /// <summary>
        /// Does nothing in DirectDataMode. Otherwise it shows the secure indicator according to
        /// UseSSL, then tries to make sure the background services are running.
        /// </summary>
        private void CheckService()
        {
            if (!Config.DirectDataMode)
            {
                barSecure.Visibility = Config.UseSSL ? BarItemVisibility.Always : BarItemVisibility.Never;

                // Check the data service

                if (Config.ServiceAccount != "USERNAME" && Config.DatabaseMode == eDatabaseMode.ThinClient) {
                    // Applies only in ThinClient mode when ServiceAccount is not the literal
                    // "USERNAME". A stopped or paused Windows service is started, and the call
                    // waits up to 5000 ms for it to reach Running.
                    var service = new System.ServiceProcess.ServiceController("DordaVia Sync Service");
                    if (service != null) {
                        try {
                            if (service.Status == System.ServiceProcess.ServiceControllerStatus.Stopped || service.Status == System.ServiceProcess.ServiceControllerStatus.Paused) {
                                var timeout = TimeSpan.FromMilliseconds(5000);
                                service.Start();
                                service.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Running, timeout);
                            }
                        }
                        catch (Exception el) {
                            // Exceptions are logged rather than rethrown. These include a service
                            // that is not installed, which throws when Status is read, and a start
                            // that does not finish within the timeout, which throws from
                            // WaitForStatus. Either way, startup continues.
                            cGeneralFunctions.WriteDebugError("Unable to start DordaVia Sync Service - {0}", el);
                        }
                    }
                }
                // The data service process is managed only when online and not using a remote
                // database, and only in Server, StandAlone or WorkStation mode.
                if (Config.Online && !cGeneralFunctions.RemoteDB)
                {
                    if (Config.DatabaseMode == eDatabaseMode.Server || Config.DatabaseMode == eDatabaseMode.StandAlone || Config.DatabaseMode == eDatabaseMode.WorkStation) {
                        if (Config.DatabaseMode == eDatabaseMode.Server && !Config.ServiceRunLocal) {
                            // Server mode always runs the service locally, which forces the launch
                            // branch below whenever no service process is found.
                            Config.ServiceRunLocal = true;
                        }
                        if (!ApexServices.BetaServer) {
                            // Outside the beta server, Server mode copies the current
                            // subscription's logon and encrypted password into the service
                            // credentials whenever the account differs from the logon.
                            if (Config.DatabaseMode == eDatabaseMode.Server && Config.ServiceAccount != cGeneralFunctions.Subscription.Logon) {
                                Config.ServiceAccount = cGeneralFunctions.Subscription.Logon;
                                Config.ServicePassword = cGeneralFunctions.Subscription.EncryptedPassword;
                            }
                        }

                        var pList = System.Diagnostics.Process.GetProcessesByName("DordaVia Data Service");
                        // GetUpperBound(0) is -1 only for an empty array. If no process has the
                        // plain name, the lookup is repeated with the ".vshost" suffix that a
                        // Visual Studio hosting process carries.
                        if (pList.GetUpperBound(0) == (-1))
                        {
                            pList = System.Diagnostics.Process.GetProcessesByName("DordaVia Data Service.vshost");
                        }

                        if (pList.GetUpperBound(0) == (-1) && Config.ServiceRunLocal)
                        {
                            var StartService = new System.Diagnostics.Process();
                            // The executable is expected in the application's own startup folder.
                            // ServiceStartedLocal records that this instance launched it.
                            StartService.StartInfo.FileName = Application.StartupPath + "\\DordaVia Data Service.exe";
                            StartService.Start();
                            Config.ServiceStartedLocal = true;
                        }
                        else if (pList.GetUpperBound(0) >= 0 && Config.DatabaseMode == eDatabaseMode.WorkStation)
                        {
                            // When several matching processes exist, only the last one in the
                            // returned array is checked.
                            var pSvc = pList[pList.GetUpperBound(0)];
                            // A process in a different Windows session, for example one started
                            // under another logon, causes ServiceRunLocal to be set. The running
                            // process is left alone here.
                            if (pSvc.SessionId != System.Diagnostics.Process.GetCurrentProcess().SessionId)
                            {
                                Config.ServiceRunLocal = true;
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Alerts

        /// <summary>
        /// Each tick inverts both alert labels, which makes them blink. They stay in step only if
        /// they started with the same visibility.
        /// </summary>
        private void tmAlert_Tick(object sender, EventArgs e)
        {
            lblAlertTop.Visible = !lblAlertTop.Visible;
            lblAlertBottom.Visible = !lblAlertBottom.Visible;

            // Once no alerts remain, the timer stops and both panels are hidden. Each label keeps
            // whatever visibility the last tick gave it, but it is inside a hidden panel.
            if (_alerts == null || _alerts.Count == 0)
            {
                btnAlert.Enabled = false;
                tmAlert.Enabled = false;
                pnlAlertTop.Visible = false;
                pnlAlertBottom.Visible = false;
            }
        }

        #endregion

        #region Aircraft

        /// <summary>
        /// Affects only the displayed text of the last position column; the underlying cell value,
        /// sorting and filtering are unchanged.
        /// </summary>
        private void gvFleet_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gcLastPosition)
            {
                if (e.Value == DBNull.Value || e.Value == null || e.Value.ToString() == "")
                {
                    e.DisplayText = "";
                    return;
                }

                var dummy = new DateTime();
                // TryParse uses the current culture. Unparseable values and dates before 2007 are
                // blanked, so a DateTime.MinValue placeholder (year 1) shows as empty. Valid later
                // dates keep the grid's own text.
                if (!DateTime.TryParse(e.Value.ToString(), out dummy) || dummy.Year < 2007)
                {
                    e.DisplayText = "";
                }
            }
        }

        /// <summary>
        /// None of the filter handlers reads its own button's Checked state, so clicking a checked
        /// button again applies the same filter again. This one keeps unarchived aircraft whose
        /// FlightState equals the integer value of Departed or OverDue.
        /// </summary>
        private void btnFilterInFlight_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (!_filtering)
            {
                // Setting _filtering first makes the sibling CheckedChanged events raised by the
                // unchecks below return immediately. Without it, each sibling would apply and save
                // its own filter in turn.
                _filtering = true;
                btnFilterActive.Checked = false;
                btnFilterAllAircraft.Checked = false;
                btnFilterCustom.Checked = false;
                btnFilterInactive.Checked = false;
                btnFilterScheduled.Checked = false;
                gvFleet.ActiveFilterString = "([Archived] = false) AND (([FlightState] = " + ((int)eAircraftFlightState.Departed).ToString() + ") OR ([FlightState] = " + ((int)eAircraftFlightState.OverDue).ToString() + "))";
                gvFleet.OptionsView.ShowAutoFilterRow = false;
                // Saving the string in Config lets a later session restore the same filter. The
                // auto-filter row is hidden because a preset filter replaces any typed criteria.
                Config.ActiveFilterString = gvFleet.ActiveFilterString;
                _filtering = false;
            }
        }

        /// <summary>
        /// Keeps unarchived aircraft whose FlightState is anything other than NotAvailable, which
        /// is the opposite of the Inactive filter.
        /// </summary>
        private void btnFilterActive_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (!_filtering)
            {
                _filtering = true;
                btnFilterAllAircraft.Checked = false;
                btnFilterCustom.Checked = false;
                btnFilterInactive.Checked = false;
                btnFilterInFlight.Checked = false;
                btnFilterScheduled.Checked = false;
                gvFleet.ActiveFilterString = "([Archived] = false) AND ([FlightState] <> " + ((int)eAircraftFlightState.NotAvailable).ToString() + ")";
                gvFleet.OptionsView.ShowAutoFilterRow = false;
                Config.ActiveFilterString = gvFleet.ActiveFilterString;
                _filtering = false;
            }
        }

        /// <summary>
        /// Keeps unarchived aircraft whose FlightScheduleObj is 'S' or 'U'. The other preset
        /// handlers use the same guard, uncheck and save pattern.
        /// </summary>
        private void btnFilterScheduled_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (!_filtering)
            {
                _filtering = true;
                btnFilterActive.Checked = false;
                btnFilterAllAircraft.Checked = false;
                btnFilterCustom.Checked = false;
                btnFilterInactive.Checked = false;
                btnFilterInFlight.Checked = false;
                gvFleet.ActiveFilterString = "([Archived] = false) AND (([FlightScheduleObj] == 'S') OR ([FlightScheduleObj] == 'U'))";
                gvFleet.OptionsView.ShowAutoFilterRow = false;
                Config.ActiveFilterString = gvFleet.ActiveFilterString;
                _filtering = false;
            }
        }

        /// <summary>
        /// Keeps unarchived aircraft whose FlightState is exactly NotAvailable.
        /// </summary>
        private void btnFilterInactive_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (!_filtering)
            {
                _filtering = true;
                btnFilterActive.Checked = false;
                btnFilterAllAircraft.Checked = false;
                btnFilterCustom.Checked = false;
                btnFilterInFlight.Checked = false;
                btnFilterScheduled.Checked = false;
                gvFleet.ActiveFilterString = "([Archived] = false) AND ([FlightState] = " + ((int)eAircraftFlightState.NotAvailable).ToString() + ")";
                gvFleet.OptionsView.ShowAutoFilterRow = false;
                Config.ActiveFilterString = gvFleet.ActiveFilterString;
                _filtering = false;
            }
        }

        /// <summary>
        /// Toggles the grid's auto-filter row instead of applying a preset. This handler never
        /// writes Config.ActiveFilterString, so the saved value stays at the last preset.
        /// </summary>
        private void btnFilterCustom_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!_filtering)
                {
                    _filtering = true;
                    btnFilterActive.Checked = false;
                    btnFilterAllAircraft.Checked = false;
                    btnFilterInactive.Checked = false;
                    btnFilterInFlight.Checked = false;
                    btnFilterScheduled.Checked = false;
                    // Showing the row leaves the current filter active until the user edits it.
                    // Hiding the row clears every active filter, including the Archived condition,
                    // so archived aircraft become visible.
                    gvFleet.OptionsView.ShowAutoFilterRow = !gvFleet.OptionsView.ShowAutoFilterRow;
                    if (!gvFleet.OptionsView.ShowAutoFilterRow)
                    {
                        gvFleet.ActiveFilter.Clear();
                    }
                    _filtering = false;
                }
            }
            catch (Exception el)
            {
                // Errors are reported through ApplicationError instead of propagating out of the
                // ribbon event.
                cGeneralFunctions.ApplicationError(el);
            }
        }

        /// <summary>
        /// Hides only archived aircraft. The filter is set before the siblings are unchecked, which
        /// is harmless because _filtering is already set.
        /// </summary>
        private void btnFilterAllAircraft_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (!_filtering)
            {
                _filtering = true;
                gvFleet.ActiveFilterString = "([Archived] = false)";
                gvFleet.OptionsView.ShowAutoFilterRow = false;
                Config.ActiveFilterString = gvFleet.ActiveFilterString;
                btnFilterActive.Checked = false;
                btnFilterCustom.Checked = false;
                btnFilterInactive.Checked = false;
                btnFilterInFlight.Checked = false;
                btnFilterScheduled.Checked = false;
                _filtering = false;
            }
        }

        /// <summary>
        /// Saves only the first sorted column, as "A" or "D" followed by the column's Name; for
        /// example, sorting gcRegistration descending stores "DgcRegistration". Secondary sort
        /// columns are not saved, and clearing the sort leaves the stored value unchanged.
        /// </summary>
        private void gvFleet_EndSorting(object sender, EventArgs e)
        {
            GridColumnReadOnlyCollection sc = gvFleet.SortedColumns;
            if (sc.Count == 0)
            {
                return;
            }
            string column = sc[0].SortOrder == ColumnSortOrder.Ascending ? "A" : "D";
            column += sc[0].Name;
            Config.LastSort = column;
        }

        /// <summary>
        /// Negative focused handles, such as no focused row or a group row, are ignored. The row is
        /// cast with as, so a row that is not a cAircraft reaches ShowMap as null. Exceptions are
        /// reported through ApplicationError.
        /// </summary>
        private void ViewMap(bool pRecorded)
        {
            try
            {
                if (gvFleet.FocusedRowHandle >= 0)
                {
                    var r = gvFleet.GetRow(gvFleet.FocusedRowHandle) as cAircraft;
                    ShowMap(r, pRecorded);
                }
            }
            catch (Exception el)
            {
                cGeneralFunctions.ApplicationError(el);
            }
        }

        #endregion
    }
}
